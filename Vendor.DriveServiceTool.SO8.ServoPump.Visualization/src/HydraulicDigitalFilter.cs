/*
 * Hosts a parameter page whose panel draws a signal-flow diagram of frames and arrows around edit
 * controls bound to drive parameters through their IdPara and IdSubPara settings. The
 * project-object constructor runs init, which builds the controls, hands paraView1 to the base
 * class and starts a wrapped 500 ms timer. Each tick stops that timer and restarts it in a finally
 * block. The view's AfterShutDown event stops the timer and clears the field, so no later restart
 * happens. GetActualDevice must run before GetParaSet.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;


namespace Vendor.DriveServiceTool.SO8.ServoPump.Visualization
{
    public class HydraulicDigitalFilter : SignedAppli
    {
        public enum ParameterList
        {
            MPRO_REF_SEL = 165
        }
        #region Ports


        #endregion
        #region Private Member

        /// <summary>
        /// Stays null until GetActualDevice runs; GetParaSet dereferences it.
        /// </summary>
        private IParaDevice device;                         //!< actual ParaDevice
        private IParaSet paraSet;                           //!< actual ParaSet
        /// <summary>
        /// Wraps timer_ActivateAllowedChecker; set back to null on view shutdown, which the tick
        /// handler checks first.
        /// </summary>
        private ITimerController ActivateAllowedTimer;
        #endregion


        #region Parameters


        #endregion

        private System.ComponentModel.IContainer components;
        private Label label1;
        private ParaView paraView1;
        private Panel panel1;
        /// <summary>
        /// Created inside components, so the components.Dispose call in Dispose also releases it.
        /// </summary>
        private Timer timer_ActivateAllowedChecker;
        private Label label30;
        private SubParaFullTextBox subParaFullTextBox7;
        private Label label31;
        private SubParaFullTextBox subParaFullTextBox8;
        private Label label32;
        private SubParaFullTextBox subParaFullTextBox9;
        private Label label33;
        private SubParaFullTextBox subParaFullTextBox10;
        private Label label34;
        private SubParaFullTextBox subParaFullTextBox11;
        private Label label35;
        private Label label36;
        private SubParaFullTextBox subParaFullTextBox12;
        private Label label29;
        private SubParaFullTextBox subParaFullTextBox6;
        private Label label28;
        private SubParaFullTextBox subParaFullTextBox5;
        private Label label27;
        private SubParaFullTextBox subParaFullTextBox4;
        private Label label26;
        private SubParaFullTextBox subParaFullTextBox3;
        private Label label25;
        private SubParaFullTextBox subParaFullTextBox2;
        private Label label24;
        private Label label23;
        private SubParaFullTextBox subParaFullTextBox1;
        private SubParaComboBox subParaComboBox3;
        private SubParaComboBox subParaComboBox2;
        private GraphicArrow graphicArrow44;
        private GraphicArrow graphicArrow43;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label17;
        private Label label18;
        private GraphicArrow graphicArrow24;
        private GraphicArrow graphicArrow25;
        private GraphicArrow graphicArrow26;
        private GraphicArrow graphicArrow27;
        private GraphicArrow graphicArrow28;
        private GraphicFrame graphicFrame13;
        private GraphicArrow graphicArrow29;
        private GraphicArrow graphicArrow30;
        private GraphicFrame graphicFrame16;
        private GraphicFrame graphicFrame17;
        private GraphicArrow graphicArrow31;
        private GraphicArrow graphicArrow32;
        private GraphicFrame graphicFrame18;
        private GraphicArrow graphicArrow33;
        private Label label19;
        private Label label20;
        private GraphicFrame graphicFrame19;
        private GraphicArrow graphicArrow34;
        private GraphicArrow graphicArrow35;
        private GraphicArrow graphicArrow36;
        private GraphicFrame graphicFrame20;
        private GraphicArrow graphicArrow37;
        private Label label21;
        private Label label22;
        private GraphicFrame graphicFrame21;
        private GraphicArrow graphicArrow38;
        private GraphicFrame graphicFrame22;
        private GraphicArrow graphicArrow39;
        private GraphicArrow graphicArrow40;
        private GraphicFrame graphicFrame23;
        private GraphicFrame graphicFrame24;
        private GraphicArrow graphicArrow41;
        private GraphicFrame graphicFrame25;
        private GraphicArrow graphicArrow42;
        private GraphicFrame graphicFrame26;
        private Label label12;
        private Label label11;
        private Label label10;
        private Label label9;
        private Label label8;
        private Label label7;
        private GraphicArrow graphicArrow23;
        private GraphicArrow graphicArrow22;
        private GraphicArrow graphicArrow21;
        private GraphicArrow graphicArrow19;
        private GraphicArrow graphicArrow20;
        private GraphicFrame graphicFrame15;
        private GraphicArrow graphicArrow15;
        private GraphicArrow graphicArrow18;
        private GraphicFrame graphicFrame14;
        private GraphicFrame graphicFrame12;
        private GraphicArrow graphicArrow11;
        private GraphicArrow graphicArrow12;
        private GraphicFrame graphicFrame10;
        private GraphicArrow graphicArrow13;
        private Label label5;
        private Label label6;
        private GraphicFrame graphicFrame11;
        private GraphicArrow graphicArrow14;
        private GraphicArrow graphicArrow10;
        private GraphicArrow graphicArrow8;
        private GraphicFrame graphicFrame9;
        private GraphicArrow graphicArrow7;
        private Label label4;
        private Label label3;
        private GraphicFrame graphicFrame8;
        private GraphicArrow graphicArrow6;
        private GraphicFrame graphicFrame7;
        private GraphicArrow graphicArrow5;
        private GraphicArrow graphicArrow4;
        private GraphicFrame graphicFrame6;
        private GraphicFrame graphicFrame5;
        private GraphicArrow graphicArrow2;
        private GraphicFrame graphicFrame3;
        private GraphicArrow graphicArrow1;
        private GraphicFrame graphicFrame4;
        private GraphicArrow graphicArrow9;
        private GraphicFrame graphicFrame2;
        private GraphicFrame graphicFrame1;
        private Label label2;
        private SubParaComboBox subParaComboBox1;


        /// <summary>
        /// Sets identity metadata and builds the controls but does not call init, so paraView1 is
        /// not attached and no timer starts.
        /// </summary>
        public HydraulicDigitalFilter()
        {
            this.Guid = new Guid("96524fe3-fe5b-4495-a051-dcc7b5076a1e");
            this.Description = "Digital filter for hydraulic control";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "ServoOne servo pump";
            InitializeComponent();
        }

        public HydraulicDigitalFilter(IDmObject group)
            : base(group)
        {
            init();
        }

        /// <summary>
        /// Treats args[0] as a child path in the current project; an empty array throws
        /// IndexOutOfRangeException before chaining.
        /// </summary>
        public HydraulicDigitalFilter(string[] args)
            : this(Vendor.DriveServiceTool.Abstracts.BService.Instance.Project.ChildAt(args[0]))
        {
        }

        /// <summary>
        /// InitializeComponent must come first because it creates paraView1 and the timer used
        /// below; the controller then wraps that timer and starts it.
        /// </summary>
        private void init()
        {
            InitializeComponent();
            ((ParaSimpleAppli)this).ParaView = paraView1;
            paraView1.ParentControl = this;

            ActivateAllowedTimer = Vendor.DriveServiceTool.Abstracts.BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, (Control)this);
            ActivateAllowedTimer.Start();
        }


        /// <summary>
        /// After this, a queued tick sees null and returns, and a later call does nothing.
        /// </summary>
        private void paraView1_AfterShutDown(IParaView view)
        {
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }

        private void GetActualDevice()
        {
            // Searches backward from LinkObject; the as-cast leaves device null if no IParaDevice
            // is found.
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // A null wrapper or a false Stop() ends the tick without a restart; otherwise the
            // timer stays stopped while the body runs, so ticks cannot overlap.
            if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop())
            {
                return;
            }
            try
            {
            }
            finally
            {
                // Rechecked because AfterShutDown may have cleared the field in the meantime.
                if (ActivateAllowedTimer != null)
                {
                    ActivateAllowedTimer.Start();
                }
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Twelve text boxes edit sub-indices 0 to 11 of parameter 2877, and three combo boxes with
        /// Timer_ms 5000 cover sub-indices 0 to 2 of 2876. Two arrows carry parameter 2843,
        /// sub-indices 24 and 31. Layout comes from the resource file, and layout stays suspended
        /// while children are added. The closing SetChildIndex calls leave paraView1 at index 0,
        /// ahead of panel1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HydraulicDigitalFilter));
            Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID id1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID();
            Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID id2 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label30 = new System.Windows.Forms.Label();
            this.subParaFullTextBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.subParaFullTextBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.subParaFullTextBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.subParaFullTextBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.subParaFullTextBox11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.subParaFullTextBox12 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.subParaFullTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.subParaFullTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.subParaFullTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaComboBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.graphicArrow44 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow43 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.graphicArrow24 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow25 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow26 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow27 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow28 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame13 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow29 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow30 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame16 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicFrame17 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow31 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow32 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame18 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow33 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.graphicFrame19 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow34 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow35 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow36 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame20 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow37 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.graphicFrame21 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow38 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame22 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow39 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow40 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame23 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicFrame24 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow41 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame25 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow42 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame26 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.graphicArrow23 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow22 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow21 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow19 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow20 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame15 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow15 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow18 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame14 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicFrame12 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow11 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow12 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame10 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow13 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.graphicFrame11 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow14 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow10 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow8 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame9 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow7 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.graphicFrame8 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow6 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame7 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow5 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow4 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame6 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicFrame5 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow2 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame3 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame4 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow9 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame2 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicFrame1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.label2 = new System.Windows.Forms.Label();
            this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.label30);
            this.panel1.Controls.Add(this.subParaFullTextBox7);
            this.panel1.Controls.Add(this.label31);
            this.panel1.Controls.Add(this.subParaFullTextBox8);
            this.panel1.Controls.Add(this.label32);
            this.panel1.Controls.Add(this.subParaFullTextBox9);
            this.panel1.Controls.Add(this.label33);
            this.panel1.Controls.Add(this.subParaFullTextBox10);
            this.panel1.Controls.Add(this.label34);
            this.panel1.Controls.Add(this.subParaFullTextBox11);
            this.panel1.Controls.Add(this.label35);
            this.panel1.Controls.Add(this.label36);
            this.panel1.Controls.Add(this.subParaFullTextBox12);
            this.panel1.Controls.Add(this.label29);
            this.panel1.Controls.Add(this.subParaFullTextBox6);
            this.panel1.Controls.Add(this.label28);
            this.panel1.Controls.Add(this.subParaFullTextBox5);
            this.panel1.Controls.Add(this.label27);
            this.panel1.Controls.Add(this.subParaFullTextBox4);
            this.panel1.Controls.Add(this.label26);
            this.panel1.Controls.Add(this.subParaFullTextBox3);
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.subParaFullTextBox2);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.subParaFullTextBox1);
            this.panel1.Controls.Add(this.subParaComboBox3);
            this.panel1.Controls.Add(this.subParaComboBox2);
            this.panel1.Controls.Add(this.graphicArrow44);
            this.panel1.Controls.Add(this.graphicArrow43);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.graphicArrow24);
            this.panel1.Controls.Add(this.graphicArrow25);
            this.panel1.Controls.Add(this.graphicArrow26);
            this.panel1.Controls.Add(this.graphicArrow27);
            this.panel1.Controls.Add(this.graphicArrow28);
            this.panel1.Controls.Add(this.graphicFrame13);
            this.panel1.Controls.Add(this.graphicArrow29);
            this.panel1.Controls.Add(this.graphicArrow30);
            this.panel1.Controls.Add(this.graphicFrame16);
            this.panel1.Controls.Add(this.graphicFrame17);
            this.panel1.Controls.Add(this.graphicArrow31);
            this.panel1.Controls.Add(this.graphicArrow32);
            this.panel1.Controls.Add(this.graphicFrame18);
            this.panel1.Controls.Add(this.graphicArrow33);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.graphicFrame19);
            this.panel1.Controls.Add(this.graphicArrow34);
            this.panel1.Controls.Add(this.graphicArrow35);
            this.panel1.Controls.Add(this.graphicArrow36);
            this.panel1.Controls.Add(this.graphicFrame20);
            this.panel1.Controls.Add(this.graphicArrow37);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.graphicFrame21);
            this.panel1.Controls.Add(this.graphicArrow38);
            this.panel1.Controls.Add(this.graphicFrame22);
            this.panel1.Controls.Add(this.graphicArrow39);
            this.panel1.Controls.Add(this.graphicArrow40);
            this.panel1.Controls.Add(this.graphicFrame23);
            this.panel1.Controls.Add(this.graphicFrame24);
            this.panel1.Controls.Add(this.graphicArrow41);
            this.panel1.Controls.Add(this.graphicFrame25);
            this.panel1.Controls.Add(this.graphicArrow42);
            this.panel1.Controls.Add(this.graphicFrame26);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.graphicArrow23);
            this.panel1.Controls.Add(this.graphicArrow22);
            this.panel1.Controls.Add(this.graphicArrow21);
            this.panel1.Controls.Add(this.graphicArrow19);
            this.panel1.Controls.Add(this.graphicArrow20);
            this.panel1.Controls.Add(this.graphicFrame15);
            this.panel1.Controls.Add(this.graphicArrow15);
            this.panel1.Controls.Add(this.graphicArrow18);
            this.panel1.Controls.Add(this.graphicFrame14);
            this.panel1.Controls.Add(this.graphicFrame12);
            this.panel1.Controls.Add(this.graphicArrow11);
            this.panel1.Controls.Add(this.graphicArrow12);
            this.panel1.Controls.Add(this.graphicFrame10);
            this.panel1.Controls.Add(this.graphicArrow13);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.graphicFrame11);
            this.panel1.Controls.Add(this.graphicArrow14);
            this.panel1.Controls.Add(this.graphicArrow10);
            this.panel1.Controls.Add(this.graphicArrow8);
            this.panel1.Controls.Add(this.graphicFrame9);
            this.panel1.Controls.Add(this.graphicArrow7);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.graphicFrame8);
            this.panel1.Controls.Add(this.graphicArrow6);
            this.panel1.Controls.Add(this.graphicFrame7);
            this.panel1.Controls.Add(this.graphicArrow5);
            this.panel1.Controls.Add(this.graphicArrow4);
            this.panel1.Controls.Add(this.graphicFrame6);
            this.panel1.Controls.Add(this.graphicFrame5);
            this.panel1.Controls.Add(this.graphicArrow2);
            this.panel1.Controls.Add(this.graphicFrame3);
            this.panel1.Controls.Add(this.graphicArrow1);
            this.panel1.Controls.Add(this.graphicFrame4);
            this.panel1.Controls.Add(this.graphicArrow9);
            this.panel1.Controls.Add(this.graphicFrame2);
            this.panel1.Controls.Add(this.graphicFrame1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.subParaComboBox1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Name = "panel1";
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // subParaFullTextBox7
            // 
            this.subParaFullTextBox7.AutoArrange = false;
            this.subParaFullTextBox7.BackColor = System.Drawing.SystemColors.Window;
            this.subParaFullTextBox7.F1Enable = true;
            this.subParaFullTextBox7.IdPara = "2877";
            this.subParaFullTextBox7.IdSubPara = "11";
            this.subParaFullTextBox7.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox7, "subParaFullTextBox7");
            this.subParaFullTextBox7.Name = "subParaFullTextBox7";
            this.subParaFullTextBox7.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox7.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox7.TextBox.Dock")));
            this.subParaFullTextBox7.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox7.TextBox.Location")));
            this.subParaFullTextBox7.TextBox.Name = "textBox1";
            this.subParaFullTextBox7.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox7.TextBox.Size")));
            this.subParaFullTextBox7.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox7.TextBox.TabIndex")));
            this.subParaFullTextBox7.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox7.TextBox.TextAlign")));
            this.subParaFullTextBox7.Timer_Enabled = false;
            this.subParaFullTextBox7.ToolTipEnable = true;
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // subParaFullTextBox8
            // 
            this.subParaFullTextBox8.AutoArrange = false;
            this.subParaFullTextBox8.BackColor = System.Drawing.SystemColors.Window;
            this.subParaFullTextBox8.F1Enable = true;
            this.subParaFullTextBox8.IdPara = "2877";
            this.subParaFullTextBox8.IdSubPara = "10";
            this.subParaFullTextBox8.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox8, "subParaFullTextBox8");
            this.subParaFullTextBox8.Name = "subParaFullTextBox8";
            this.subParaFullTextBox8.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox8.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox8.TextBox.Dock")));
            this.subParaFullTextBox8.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox8.TextBox.Location")));
            this.subParaFullTextBox8.TextBox.Name = "textBox1";
            this.subParaFullTextBox8.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox8.TextBox.Size")));
            this.subParaFullTextBox8.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox8.TextBox.TabIndex")));
            this.subParaFullTextBox8.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox8.TextBox.TextAlign")));
            this.subParaFullTextBox8.Timer_Enabled = false;
            this.subParaFullTextBox8.ToolTipEnable = true;
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // subParaFullTextBox9
            // 
            this.subParaFullTextBox9.AutoArrange = false;
            this.subParaFullTextBox9.BackColor = System.Drawing.SystemColors.Window;
            this.subParaFullTextBox9.F1Enable = true;
            this.subParaFullTextBox9.IdPara = "2877";
            this.subParaFullTextBox9.IdSubPara = "9";
            this.subParaFullTextBox9.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox9, "subParaFullTextBox9");
            this.subParaFullTextBox9.Name = "subParaFullTextBox9";
            this.subParaFullTextBox9.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox9.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox9.TextBox.Dock")));
            this.subParaFullTextBox9.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox9.TextBox.Location")));
            this.subParaFullTextBox9.TextBox.Name = "textBox1";
            this.subParaFullTextBox9.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox9.TextBox.Size")));
            this.subParaFullTextBox9.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox9.TextBox.TabIndex")));
            this.subParaFullTextBox9.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox9.TextBox.TextAlign")));
            this.subParaFullTextBox9.Timer_Enabled = false;
            this.subParaFullTextBox9.ToolTipEnable = true;
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            // 
            // subParaFullTextBox10
            // 
            this.subParaFullTextBox10.AutoArrange = false;
            this.subParaFullTextBox10.BackColor = System.Drawing.SystemColors.Window;
            this.subParaFullTextBox10.F1Enable = true;
            this.subParaFullTextBox10.IdPara = "2877";
            this.subParaFullTextBox10.IdSubPara = "8";
            this.subParaFullTextBox10.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox10, "subParaFullTextBox10");
            this.subParaFullTextBox10.Name = "subParaFullTextBox10";
            this.subParaFullTextBox10.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox10.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox10.TextBox.Dock")));
            this.subParaFullTextBox10.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox10.TextBox.Location")));
            this.subParaFullTextBox10.TextBox.Name = "textBox1";
            this.subParaFullTextBox10.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox10.TextBox.Size")));
            this.subParaFullTextBox10.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox10.TextBox.TabIndex")));
            this.subParaFullTextBox10.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox10.TextBox.TextAlign")));
            this.subParaFullTextBox10.Timer_Enabled = false;
            this.subParaFullTextBox10.ToolTipEnable = true;
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // subParaFullTextBox11
            // 
            this.subParaFullTextBox11.AutoArrange = false;
            this.subParaFullTextBox11.BackColor = System.Drawing.SystemColors.Window;
            this.subParaFullTextBox11.F1Enable = true;
            this.subParaFullTextBox11.IdPara = "2877";
            this.subParaFullTextBox11.IdSubPara = "7";
            this.subParaFullTextBox11.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox11, "subParaFullTextBox11");
            this.subParaFullTextBox11.Name = "subParaFullTextBox11";
            this.subParaFullTextBox11.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox11.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox11.TextBox.Dock")));
            this.subParaFullTextBox11.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox11.TextBox.Location")));
            this.subParaFullTextBox11.TextBox.Name = "textBox1";
            this.subParaFullTextBox11.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox11.TextBox.Size")));
            this.subParaFullTextBox11.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox11.TextBox.TabIndex")));
            this.subParaFullTextBox11.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox11.TextBox.TextAlign")));
            this.subParaFullTextBox11.Timer_Enabled = false;
            this.subParaFullTextBox11.ToolTipEnable = true;
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            // 
            // subParaFullTextBox12
            // 
            this.subParaFullTextBox12.AutoArrange = false;
            this.subParaFullTextBox12.BackColor = System.Drawing.SystemColors.Window;
            this.subParaFullTextBox12.F1Enable = true;
            this.subParaFullTextBox12.IdPara = "2877";
            this.subParaFullTextBox12.IdSubPara = "6";
            this.subParaFullTextBox12.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox12, "subParaFullTextBox12");
            this.subParaFullTextBox12.Name = "subParaFullTextBox12";
            this.subParaFullTextBox12.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox12.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox12.TextBox.Dock")));
            this.subParaFullTextBox12.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox12.TextBox.Location")));
            this.subParaFullTextBox12.TextBox.Name = "textBox1";
            this.subParaFullTextBox12.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox12.TextBox.Size")));
            this.subParaFullTextBox12.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox12.TextBox.TabIndex")));
            this.subParaFullTextBox12.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox12.TextBox.TextAlign")));
            this.subParaFullTextBox12.Timer_Enabled = false;
            this.subParaFullTextBox12.ToolTipEnable = true;
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // subParaFullTextBox6
            // 
            this.subParaFullTextBox6.AutoArrange = false;
            this.subParaFullTextBox6.BackColor = System.Drawing.SystemColors.Window;
            this.subParaFullTextBox6.F1Enable = true;
            this.subParaFullTextBox6.IdPara = "2877";
            this.subParaFullTextBox6.IdSubPara = "5";
            this.subParaFullTextBox6.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox6, "subParaFullTextBox6");
            this.subParaFullTextBox6.Name = "subParaFullTextBox6";
            this.subParaFullTextBox6.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox6.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox6.TextBox.Dock")));
            this.subParaFullTextBox6.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox6.TextBox.Location")));
            this.subParaFullTextBox6.TextBox.Name = "textBox1";
            this.subParaFullTextBox6.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox6.TextBox.Size")));
            this.subParaFullTextBox6.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox6.TextBox.TabIndex")));
            this.subParaFullTextBox6.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox6.TextBox.TextAlign")));
            this.subParaFullTextBox6.Timer_Enabled = false;
            this.subParaFullTextBox6.ToolTipEnable = true;
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // subParaFullTextBox5
            // 
            this.subParaFullTextBox5.AutoArrange = false;
            this.subParaFullTextBox5.BackColor = System.Drawing.SystemColors.Window;
            this.subParaFullTextBox5.F1Enable = true;
            this.subParaFullTextBox5.IdPara = "2877";
            this.subParaFullTextBox5.IdSubPara = "4";
            this.subParaFullTextBox5.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox5, "subParaFullTextBox5");
            this.subParaFullTextBox5.Name = "subParaFullTextBox5";
            this.subParaFullTextBox5.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox5.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox5.TextBox.Dock")));
            this.subParaFullTextBox5.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox5.TextBox.Location")));
            this.subParaFullTextBox5.TextBox.Name = "textBox1";
            this.subParaFullTextBox5.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox5.TextBox.Size")));
            this.subParaFullTextBox5.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox5.TextBox.TabIndex")));
            this.subParaFullTextBox5.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox5.TextBox.TextAlign")));
            this.subParaFullTextBox5.Timer_Enabled = false;
            this.subParaFullTextBox5.ToolTipEnable = true;
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // subParaFullTextBox4
            // 
            this.subParaFullTextBox4.AutoArrange = false;
            this.subParaFullTextBox4.BackColor = System.Drawing.SystemColors.Window;
            this.subParaFullTextBox4.F1Enable = true;
            this.subParaFullTextBox4.IdPara = "2877";
            this.subParaFullTextBox4.IdSubPara = "3";
            this.subParaFullTextBox4.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox4, "subParaFullTextBox4");
            this.subParaFullTextBox4.Name = "subParaFullTextBox4";
            this.subParaFullTextBox4.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox4.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox4.TextBox.Dock")));
            this.subParaFullTextBox4.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox4.TextBox.Location")));
            this.subParaFullTextBox4.TextBox.Name = "textBox1";
            this.subParaFullTextBox4.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox4.TextBox.Size")));
            this.subParaFullTextBox4.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox4.TextBox.TabIndex")));
            this.subParaFullTextBox4.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox4.TextBox.TextAlign")));
            this.subParaFullTextBox4.Timer_Enabled = false;
            this.subParaFullTextBox4.ToolTipEnable = true;
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // subParaFullTextBox3
            // 
            this.subParaFullTextBox3.AutoArrange = false;
            this.subParaFullTextBox3.BackColor = System.Drawing.SystemColors.Window;
            this.subParaFullTextBox3.F1Enable = true;
            this.subParaFullTextBox3.IdPara = "2877";
            this.subParaFullTextBox3.IdSubPara = "2";
            this.subParaFullTextBox3.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
            this.subParaFullTextBox3.Name = "subParaFullTextBox3";
            this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox3.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox3.TextBox.Dock")));
            this.subParaFullTextBox3.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox3.TextBox.Location")));
            this.subParaFullTextBox3.TextBox.Name = "textBox1";
            this.subParaFullTextBox3.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox3.TextBox.Size")));
            this.subParaFullTextBox3.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox3.TextBox.TabIndex")));
            this.subParaFullTextBox3.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox3.TextBox.TextAlign")));
            this.subParaFullTextBox3.Timer_Enabled = false;
            this.subParaFullTextBox3.ToolTipEnable = true;
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // subParaFullTextBox2
            // 
            this.subParaFullTextBox2.AutoArrange = false;
            this.subParaFullTextBox2.BackColor = System.Drawing.SystemColors.Window;
            this.subParaFullTextBox2.F1Enable = true;
            this.subParaFullTextBox2.IdPara = "2877";
            this.subParaFullTextBox2.IdSubPara = "1";
            this.subParaFullTextBox2.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
            this.subParaFullTextBox2.Name = "subParaFullTextBox2";
            this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox2.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox2.TextBox.Dock")));
            this.subParaFullTextBox2.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox2.TextBox.Location")));
            this.subParaFullTextBox2.TextBox.Name = "textBox1";
            this.subParaFullTextBox2.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox2.TextBox.Size")));
            this.subParaFullTextBox2.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox2.TextBox.TabIndex")));
            this.subParaFullTextBox2.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox2.TextBox.TextAlign")));
            this.subParaFullTextBox2.Timer_Enabled = false;
            this.subParaFullTextBox2.ToolTipEnable = true;
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // subParaFullTextBox1
            // 
            this.subParaFullTextBox1.AutoArrange = false;
            this.subParaFullTextBox1.BackColor = System.Drawing.SystemColors.Window;
            this.subParaFullTextBox1.F1Enable = true;
            this.subParaFullTextBox1.IdPara = "2877";
            this.subParaFullTextBox1.IdSubPara = "0";
            this.subParaFullTextBox1.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
            this.subParaFullTextBox1.Name = "subParaFullTextBox1";
            this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox1.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox1.TextBox.Dock")));
            this.subParaFullTextBox1.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox1.TextBox.Location")));
            this.subParaFullTextBox1.TextBox.Name = "textBox1";
            this.subParaFullTextBox1.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox1.TextBox.Size")));
            this.subParaFullTextBox1.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.TabIndex")));
            this.subParaFullTextBox1.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox1.TextBox.TextAlign")));
            this.subParaFullTextBox1.Timer_Enabled = false;
            this.subParaFullTextBox1.ToolTipEnable = true;
            // 
            // subParaComboBox3
            // 
            resources.ApplyResources(this.subParaComboBox3, "subParaComboBox3");
            // 
            // 
            // 
            this.subParaComboBox3.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox3.ComboBox.Dock")));
            this.subParaComboBox3.ComboBox.FormattingEnabled = true;
            this.subParaComboBox3.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox3.ComboBox.Location")));
            this.subParaComboBox3.ComboBox.Name = "comboBox1";
            this.subParaComboBox3.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox3.ComboBox.Size")));
            this.subParaComboBox3.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox3.ComboBox.TabIndex")));
            this.subParaComboBox3.F1Enable = true;
            this.subParaComboBox3.IdPara = "2876";
            this.subParaComboBox3.IdSubPara = "2";
            this.subParaComboBox3.IsAutoTestModeActive = false;
            this.subParaComboBox3.Name = "subParaComboBox3";
            this.subParaComboBox3.Timer_ms = 5000;
            this.subParaComboBox3.ToolTipEnable = true;
            // 
            // subParaComboBox2
            // 
            resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
            // 
            // 
            // 
            this.subParaComboBox2.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox2.ComboBox.Dock")));
            this.subParaComboBox2.ComboBox.FormattingEnabled = true;
            this.subParaComboBox2.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox2.ComboBox.Location")));
            this.subParaComboBox2.ComboBox.Name = "comboBox1";
            this.subParaComboBox2.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox2.ComboBox.Size")));
            this.subParaComboBox2.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox2.ComboBox.TabIndex")));
            this.subParaComboBox2.F1Enable = true;
            this.subParaComboBox2.IdPara = "2876";
            this.subParaComboBox2.IdSubPara = "1";
            this.subParaComboBox2.IsAutoTestModeActive = false;
            this.subParaComboBox2.Name = "subParaComboBox2";
            this.subParaComboBox2.Timer_ms = 5000;
            this.subParaComboBox2.ToolTipEnable = true;
            // 
            // graphicArrow44
            // 
            this.graphicArrow44.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow44.ArrowHeadLength = 10;
            this.graphicArrow44.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ArrowHead;
            this.graphicArrow44.ArrowHeadWidth = 9;
            this.graphicArrow44.ArrowLabel = null;
            this.graphicArrow44.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow44.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow44.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow44, "graphicArrow44");
            this.graphicArrow44.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow44.ForeColor = System.Drawing.SystemColors.ControlText;
            this.graphicArrow44.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow44.Image")));
            this.graphicArrow44.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.MiddleCourt;
            this.graphicArrow44.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopCenter;
            this.graphicArrow44.Name = "graphicArrow44";
            this.graphicArrow44.NativeSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[0];
            id1.Id = ((uint)(2843u));
            id1.SubId = ((uint)(24u));
            this.graphicArrow44.ParameterSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[] {
        id1};
            this.graphicArrow44.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow44.TabStop = false;
            // 
            // graphicArrow43
            // 
            this.graphicArrow43.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow43.ArrowHeadLength = 10;
            this.graphicArrow43.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ArrowHead;
            this.graphicArrow43.ArrowHeadWidth = 9;
            this.graphicArrow43.ArrowLabel = null;
            this.graphicArrow43.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow43.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow43.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow43, "graphicArrow43");
            this.graphicArrow43.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow43.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow43.Image")));
            this.graphicArrow43.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow43.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow43.Name = "graphicArrow43";
            this.graphicArrow43.NativeSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[0];
            this.graphicArrow43.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow43.TabStop = false;
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // graphicArrow24
            // 
            this.graphicArrow24.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow24.ArrowHeadLength = 10;
            this.graphicArrow24.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ArrowHead;
            this.graphicArrow24.ArrowHeadWidth = 9;
            this.graphicArrow24.ArrowLabel = null;
            this.graphicArrow24.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow24.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow24.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow24, "graphicArrow24");
            this.graphicArrow24.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow24.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow24.Image")));
            this.graphicArrow24.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow24.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow24.Name = "graphicArrow24";
            this.graphicArrow24.NativeSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[0];
            this.graphicArrow24.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow24.TabStop = false;
            // 
            // graphicArrow25
            // 
            this.graphicArrow25.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow25.ArrowHeadLength = 10;
            this.graphicArrow25.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ArrowHead;
            this.graphicArrow25.ArrowHeadWidth = 9;
            this.graphicArrow25.ArrowLabel = null;
            this.graphicArrow25.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow25.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow25.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow25, "graphicArrow25");
            this.graphicArrow25.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow25.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow25.Image")));
            this.graphicArrow25.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow25.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow25.Name = "graphicArrow25";
            this.graphicArrow25.NativeSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[0];
            this.graphicArrow25.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow25.TabStop = false;
            // 
            // graphicArrow26
            // 
            this.graphicArrow26.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow26.ArrowHeadLength = 10;
            this.graphicArrow26.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Line;
            this.graphicArrow26.ArrowHeadWidth = 9;
            this.graphicArrow26.ArrowLabel = null;
            this.graphicArrow26.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow26.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow26.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow26, "graphicArrow26");
            this.graphicArrow26.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow26.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow26.Image")));
            this.graphicArrow26.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow26.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow26.Name = "graphicArrow26";
            this.graphicArrow26.NativeSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[0];
            this.graphicArrow26.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow26.TabStop = false;
            // 
            // graphicArrow27
            // 
            this.graphicArrow27.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow27.ArrowHeadLength = 10;
            this.graphicArrow27.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Line;
            this.graphicArrow27.ArrowHeadWidth = 9;
            this.graphicArrow27.ArrowLabel = null;
            this.graphicArrow27.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow27.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow27.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow27, "graphicArrow27");
            this.graphicArrow27.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow27.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow27.Image")));
            this.graphicArrow27.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow27.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow27.Name = "graphicArrow27";
            this.graphicArrow27.NativeSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[0];
            this.graphicArrow27.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow27.TabStop = false;
            // 
            // graphicArrow28
            // 
            this.graphicArrow28.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow28.ArrowHeadLength = 10;
            this.graphicArrow28.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Line;
            this.graphicArrow28.ArrowHeadWidth = 9;
            this.graphicArrow28.ArrowLabel = null;
            this.graphicArrow28.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow28.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow28.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow28, "graphicArrow28");
            this.graphicArrow28.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow28.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow28.Image")));
            this.graphicArrow28.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow28.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow28.Name = "graphicArrow28";
            this.graphicArrow28.NativeSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[0];
            this.graphicArrow28.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow28.TabStop = false;
            // 
            // graphicFrame13
            // 
            this.graphicFrame13.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame13.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Draw_Direct;
            this.graphicFrame13.FrameText = "";
            resources.ApplyResources(this.graphicFrame13, "graphicFrame13");
            this.graphicFrame13.Name = "graphicFrame13";
            this.graphicFrame13.ShowCross = false;
            this.graphicFrame13.TabStop = false;
            // 
            // graphicArrow29
            // 
            this.graphicArrow29.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow29.ArrowHeadLength = 10;
            this.graphicArrow29.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.TwicehHead;
            this.graphicArrow29.ArrowHeadWidth = 9;
            this.graphicArrow29.ArrowLabel = null;
            this.graphicArrow29.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow29.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow29.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow29, "graphicArrow29");
            this.graphicArrow29.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow29.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow29.Image")));
            this.graphicArrow29.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow29.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow29.Name = "graphicArrow29";
            this.graphicArrow29.NativeSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[0];
            this.graphicArrow29.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow29.TabStop = false;
            // 
            // graphicArrow30
            // 
            this.graphicArrow30.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow30.ArrowHeadLength = 10;
            this.graphicArrow30.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Line;
            this.graphicArrow30.ArrowHeadWidth = 9;
            this.graphicArrow30.ArrowLabel = null;
            this.graphicArrow30.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow30.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow30.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow30, "graphicArrow30");
            this.graphicArrow30.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow30.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow30.Image")));
            this.graphicArrow30.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow30.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow30.Name = "graphicArrow30";
            this.graphicArrow30.NativeSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[0];
            this.graphicArrow30.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow30.TabStop = false;
            // 
            // graphicFrame16
            // 
            this.graphicFrame16.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame16.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Draw_Direct;
            this.graphicFrame16.FrameText = "";
            resources.ApplyResources(this.graphicFrame16, "graphicFrame16");
            this.graphicFrame16.Name = "graphicFrame16";
            this.graphicFrame16.ShowCross = false;
            this.graphicFrame16.TabStop = false;
            // 
            // graphicFrame17
            // 
            this.graphicFrame17.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame17.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Draw_Arrow_Right;
            this.graphicFrame17.FrameText = "+";
            resources.ApplyResources(this.graphicFrame17, "graphicFrame17");
            this.graphicFrame17.Name = "graphicFrame17";
            this.graphicFrame17.ShowCross = false;
            this.graphicFrame17.TabStop = false;
            // 
            // graphicArrow31
            // 
            this.graphicArrow31.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow31.ArrowHeadLength = 10;
            this.graphicArrow31.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Line;
            this.graphicArrow31.ArrowHeadWidth = 9;
            this.graphicArrow31.ArrowLabel = null;
            this.graphicArrow31.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow31.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow31.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow31, "graphicArrow31");
            this.graphicArrow31.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow31.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow31.Image")));
            this.graphicArrow31.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow31.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow31.Name = "graphicArrow31";
            this.graphicArrow31.NativeSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[0];
            this.graphicArrow31.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow31.TabStop = false;
            // 
            // graphicArrow32
            // 
            this.graphicArrow32.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow32.ArrowHeadLength = 10;
            this.graphicArrow32.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Line;
            this.graphicArrow32.ArrowHeadWidth = 9;
            this.graphicArrow32.ArrowLabel = null;
            this.graphicArrow32.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow32.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow32.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow32, "graphicArrow32");
            this.graphicArrow32.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow32.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow32.Image")));
            this.graphicArrow32.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow32.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow32.Name = "graphicArrow32";
            this.graphicArrow32.NativeSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[0];
            this.graphicArrow32.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow32.TabStop = false;
            // 
            // graphicFrame18
            // 
            this.graphicFrame18.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame18.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Draw_Arrow_Left;
            this.graphicFrame18.FrameText = "";
            resources.ApplyResources(this.graphicFrame18, "graphicFrame18");
            this.graphicFrame18.Name = "graphicFrame18";
            this.graphicFrame18.ShowCross = false;
            this.graphicFrame18.TabStop = false;
            // 
            // graphicArrow33
            // 
            this.graphicArrow33.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow33.ArrowHeadLength = 10;
            this.graphicArrow33.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Line;
            this.graphicArrow33.ArrowHeadWidth = 9;
            this.graphicArrow33.ArrowLabel = null;
            this.graphicArrow33.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow33.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow33.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow33, "graphicArrow33");
            this.graphicArrow33.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow33.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow33.Image")));
            this.graphicArrow33.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow33.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow33.Name = "graphicArrow33";
            this.graphicArrow33.NativeSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[0];
            this.graphicArrow33.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow33.TabStop = false;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // graphicFrame19
            // 
            this.graphicFrame19.BackColor = System.Drawing.Color.Transparent;
            this.graphicFrame19.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame19.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Line;
            this.graphicFrame19.FrameText = "";
            resources.ApplyResources(this.graphicFrame19, "graphicFrame19");
            this.graphicFrame19.Name = "graphicFrame19";
            this.graphicFrame19.ShowCross = false;
            this.graphicFrame19.TabStop = false;
            // 
            // graphicArrow34
            // 
            this.graphicArrow34.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow34.ArrowHeadLength = 10;
            this.graphicArrow34.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.TwicehHead;
            this.graphicArrow34.ArrowHeadWidth = 9;
            this.graphicArrow34.ArrowLabel = null;
            this.graphicArrow34.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow34.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow34.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow34, "graphicArrow34");
            this.graphicArrow34.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow34.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow34.Image")));
            this.graphicArrow34.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow34.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow34.Name = "graphicArrow34";
            this.graphicArrow34.NativeSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[0];
            this.graphicArrow34.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow34.TabStop = false;
            // 
            // graphicArrow35
            // 
            this.graphicArrow35.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow35.ArrowHeadLength = 10;
            this.graphicArrow35.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Line;
            this.graphicArrow35.ArrowHeadWidth = 9;
            this.graphicArrow35.ArrowLabel = null;
            this.graphicArrow35.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow35.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow35.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow35, "graphicArrow35");
            this.graphicArrow35.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow35.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow35.Image")));
            this.graphicArrow35.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow35.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow35.Name = "graphicArrow35";
            this.graphicArrow35.NativeSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[0];
            this.graphicArrow35.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow35.TabStop = false;
            // 
            // graphicArrow36
            // 
            this.graphicArrow36.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow36.ArrowHeadLength = 10;
            this.graphicArrow36.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ArrowHead;
            this.graphicArrow36.ArrowHeadWidth = 9;
            this.graphicArrow36.ArrowLabel = null;
            this.graphicArrow36.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow36.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow36.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow36, "graphicArrow36");
            this.graphicArrow36.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow36.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow36.Image")));
            this.graphicArrow36.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow36.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow36.Name = "graphicArrow36";
            this.graphicArrow36.NativeSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[0];
            this.graphicArrow36.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow36.TabStop = false;
            // 
            // graphicFrame20
            // 
            this.graphicFrame20.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame20.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Draw_Arrow_Left;
            this.graphicFrame20.FrameText = "";
            resources.ApplyResources(this.graphicFrame20, "graphicFrame20");
            this.graphicFrame20.Name = "graphicFrame20";
            this.graphicFrame20.ShowCross = false;
            this.graphicFrame20.TabStop = false;
            // 
            // graphicArrow37
            // 
            this.graphicArrow37.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow37.ArrowHeadLength = 10;
            this.graphicArrow37.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Line;
            this.graphicArrow37.ArrowHeadWidth = 9;
            this.graphicArrow37.ArrowLabel = null;
            this.graphicArrow37.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow37.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow37.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow37, "graphicArrow37");
            this.graphicArrow37.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow37.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow37.Image")));
            this.graphicArrow37.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow37.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow37.Name = "graphicArrow37";
            this.graphicArrow37.NativeSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[0];
            this.graphicArrow37.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow37.TabStop = false;
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // graphicFrame21
            // 
            this.graphicFrame21.BackColor = System.Drawing.Color.Transparent;
            this.graphicFrame21.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame21.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Line;
            this.graphicFrame21.FrameText = "";
            resources.ApplyResources(this.graphicFrame21, "graphicFrame21");
            this.graphicFrame21.Name = "graphicFrame21";
            this.graphicFrame21.ShowCross = false;
            this.graphicFrame21.TabStop = false;
            // 
            // graphicArrow38
            // 
            this.graphicArrow38.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow38.ArrowHeadLength = 10;
            this.graphicArrow38.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ArrowHead;
            this.graphicArrow38.ArrowHeadWidth = 9;
            this.graphicArrow38.ArrowLabel = null;
            this.graphicArrow38.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow38.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow38.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow38, "graphicArrow38");
            this.graphicArrow38.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow38.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow38.Image")));
            this.graphicArrow38.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow38.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow38.Name = "graphicArrow38";
            this.graphicArrow38.NativeSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[0];
            this.graphicArrow38.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow38.TabStop = false;
            // 
            // graphicFrame22
            // 
            this.graphicFrame22.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame22.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Draw_Arrow_Right;
            this.graphicFrame22.FrameText = "+";
            resources.ApplyResources(this.graphicFrame22, "graphicFrame22");
            this.graphicFrame22.Name = "graphicFrame22";
            this.graphicFrame22.ShowCross = false;
            this.graphicFrame22.TabStop = false;
            // 
            // graphicArrow39
            // 
            this.graphicArrow39.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow39.ArrowHeadLength = 10;
            this.graphicArrow39.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ArrowHead;
            this.graphicArrow39.ArrowHeadWidth = 9;
            this.graphicArrow39.ArrowLabel = null;
            this.graphicArrow39.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow39.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow39.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow39, "graphicArrow39");
            this.graphicArrow39.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow39.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow39.Image")));
            this.graphicArrow39.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow39.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow39.Name = "graphicArrow39";
            this.graphicArrow39.NativeSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[0];
            this.graphicArrow39.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow39.TabStop = false;
            // 
            // graphicArrow40
            // 
            this.graphicArrow40.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow40.ArrowHeadLength = 10;
            this.graphicArrow40.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.TwicehHead;
            this.graphicArrow40.ArrowHeadWidth = 9;
            this.graphicArrow40.ArrowLabel = null;
            this.graphicArrow40.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow40.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow40.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow40, "graphicArrow40");
            this.graphicArrow40.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow40.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow40.Image")));
            this.graphicArrow40.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow40.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow40.Name = "graphicArrow40";
            this.graphicArrow40.NativeSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[0];
            this.graphicArrow40.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow40.TabStop = false;
            // 
            // graphicFrame23
            // 
            this.graphicFrame23.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame23.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Draw_Arrow_Left;
            this.graphicFrame23.FrameText = "";
            resources.ApplyResources(this.graphicFrame23, "graphicFrame23");
            this.graphicFrame23.Name = "graphicFrame23";
            this.graphicFrame23.ShowCross = false;
            this.graphicFrame23.TabStop = false;
            // 
            // graphicFrame24
            // 
            this.graphicFrame24.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame24.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Draw_Arrow_Right;
            this.graphicFrame24.FrameText = "+";
            resources.ApplyResources(this.graphicFrame24, "graphicFrame24");
            this.graphicFrame24.Name = "graphicFrame24";
            this.graphicFrame24.ShowCross = false;
            this.graphicFrame24.TabStop = false;
            // 
            // graphicArrow41
            // 
            this.graphicArrow41.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow41.ArrowHeadLength = 10;
            this.graphicArrow41.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ArrowHead;
            this.graphicArrow41.ArrowHeadWidth = 9;
            this.graphicArrow41.ArrowLabel = null;
            this.graphicArrow41.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow41.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow41.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow41, "graphicArrow41");
            this.graphicArrow41.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow41.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow41.Image")));
            this.graphicArrow41.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow41.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow41.Name = "graphicArrow41";
            this.graphicArrow41.NativeSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[0];
            this.graphicArrow41.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow41.TabStop = false;
            // 
            // graphicFrame25
            // 
            this.graphicFrame25.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame25.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Draw_Arrow_Left;
            this.graphicFrame25.FrameText = "";
            resources.ApplyResources(this.graphicFrame25, "graphicFrame25");
            this.graphicFrame25.Name = "graphicFrame25";
            this.graphicFrame25.ShowCross = false;
            this.graphicFrame25.TabStop = false;
            // 
            // graphicArrow42
            // 
            this.graphicArrow42.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow42.ArrowHeadLength = 10;
            this.graphicArrow42.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Line;
            this.graphicArrow42.ArrowHeadWidth = 9;
            this.graphicArrow42.ArrowLabel = null;
            this.graphicArrow42.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow42.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow42.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow42, "graphicArrow42");
            this.graphicArrow42.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow42.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow42.Image")));
            this.graphicArrow42.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow42.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow42.Name = "graphicArrow42";
            this.graphicArrow42.NativeSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[0];
            this.graphicArrow42.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow42.TabStop = false;
            // 
            // graphicFrame26
            // 
            this.graphicFrame26.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame26.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Draw_Arrow_Right;
            this.graphicFrame26.FrameText = "+";
            resources.ApplyResources(this.graphicFrame26, "graphicFrame26");
            this.graphicFrame26.Name = "graphicFrame26";
            this.graphicFrame26.ShowCross = false;
            this.graphicFrame26.TabStop = false;
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // graphicArrow23
            // 
            this.graphicArrow23.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow23.ArrowHeadLength = 10;
            this.graphicArrow23.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ArrowHead;
            this.graphicArrow23.ArrowHeadWidth = 9;
            this.graphicArrow23.ArrowLabel = null;
            this.graphicArrow23.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow23.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow23.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow23, "graphicArrow23");
            this.graphicArrow23.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow23.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow23.Image")));
            this.graphicArrow23.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow23.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow23.Name = "graphicArrow23";
            this.graphicArrow23.NativeSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[0];
            this.graphicArrow23.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow23.TabStop = false;
            // 
            // graphicArrow22
            // 
            this.graphicArrow22.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow22.ArrowHeadLength = 10;
            this.graphicArrow22.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ArrowHead;
            this.graphicArrow22.ArrowHeadWidth = 9;
            this.graphicArrow22.ArrowLabel = null;
            this.graphicArrow22.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow22.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow22.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow22, "graphicArrow22");
            this.graphicArrow22.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow22.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow22.Image")));
            this.graphicArrow22.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow22.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow22.Name = "graphicArrow22";
            this.graphicArrow22.NativeSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[0];
            this.graphicArrow22.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow22.TabStop = false;
            // 
            // graphicArrow21
            // 
            this.graphicArrow21.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow21.ArrowHeadLength = 10;
            this.graphicArrow21.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Line;
            this.graphicArrow21.ArrowHeadWidth = 9;
            this.graphicArrow21.ArrowLabel = null;
            this.graphicArrow21.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow21.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow21.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow21, "graphicArrow21");
            this.graphicArrow21.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow21.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow21.Image")));
            this.graphicArrow21.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow21.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow21.Name = "graphicArrow21";
            this.graphicArrow21.NativeSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[0];
            this.graphicArrow21.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow21.TabStop = false;
            // 
            // graphicArrow19
            // 
            this.graphicArrow19.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow19.ArrowHeadLength = 10;
            this.graphicArrow19.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Line;
            this.graphicArrow19.ArrowHeadWidth = 9;
            this.graphicArrow19.ArrowLabel = null;
            this.graphicArrow19.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow19.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow19.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow19, "graphicArrow19");
            this.graphicArrow19.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow19.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow19.Image")));
            this.graphicArrow19.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow19.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow19.Name = "graphicArrow19";
            this.graphicArrow19.NativeSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[0];
            this.graphicArrow19.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow19.TabStop = false;
            // 
            // graphicArrow20
            // 
            this.graphicArrow20.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow20.ArrowHeadLength = 10;
            this.graphicArrow20.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Line;
            this.graphicArrow20.ArrowHeadWidth = 9;
            this.graphicArrow20.ArrowLabel = null;
            this.graphicArrow20.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow20.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow20.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow20, "graphicArrow20");
            this.graphicArrow20.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow20.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow20.Image")));
            this.graphicArrow20.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow20.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow20.Name = "graphicArrow20";
            this.graphicArrow20.NativeSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[0];
            this.graphicArrow20.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow20.TabStop = false;
            // 
            // graphicFrame15
            // 
            this.graphicFrame15.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame15.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Draw_Direct;
            this.graphicFrame15.FrameText = "";
            resources.ApplyResources(this.graphicFrame15, "graphicFrame15");
            this.graphicFrame15.Name = "graphicFrame15";
            this.graphicFrame15.ShowCross = false;
            this.graphicFrame15.TabStop = false;
            // 
            // graphicArrow15
            // 
            this.graphicArrow15.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow15.ArrowHeadLength = 10;
            this.graphicArrow15.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.TwicehHead;
            this.graphicArrow15.ArrowHeadWidth = 9;
            this.graphicArrow15.ArrowLabel = null;
            this.graphicArrow15.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow15.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow15.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow15, "graphicArrow15");
            this.graphicArrow15.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow15.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow15.Image")));
            this.graphicArrow15.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow15.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow15.Name = "graphicArrow15";
            this.graphicArrow15.NativeSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[0];
            this.graphicArrow15.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow15.TabStop = false;
            // 
            // graphicArrow18
            // 
            this.graphicArrow18.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow18.ArrowHeadLength = 10;
            this.graphicArrow18.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Line;
            this.graphicArrow18.ArrowHeadWidth = 9;
            this.graphicArrow18.ArrowLabel = null;
            this.graphicArrow18.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow18.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow18.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow18, "graphicArrow18");
            this.graphicArrow18.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow18.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow18.Image")));
            this.graphicArrow18.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow18.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow18.Name = "graphicArrow18";
            this.graphicArrow18.NativeSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[0];
            this.graphicArrow18.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow18.TabStop = false;
            // 
            // graphicFrame14
            // 
            this.graphicFrame14.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame14.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Draw_Direct;
            this.graphicFrame14.FrameText = "";
            resources.ApplyResources(this.graphicFrame14, "graphicFrame14");
            this.graphicFrame14.Name = "graphicFrame14";
            this.graphicFrame14.ShowCross = false;
            this.graphicFrame14.TabStop = false;
            // 
            // graphicFrame12
            // 
            this.graphicFrame12.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame12.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Draw_Arrow_Right;
            this.graphicFrame12.FrameText = "+";
            resources.ApplyResources(this.graphicFrame12, "graphicFrame12");
            this.graphicFrame12.Name = "graphicFrame12";
            this.graphicFrame12.ShowCross = false;
            this.graphicFrame12.TabStop = false;
            // 
            // graphicArrow11
            // 
            this.graphicArrow11.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow11.ArrowHeadLength = 10;
            this.graphicArrow11.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Line;
            this.graphicArrow11.ArrowHeadWidth = 9;
            this.graphicArrow11.ArrowLabel = null;
            this.graphicArrow11.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow11.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow11.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow11, "graphicArrow11");
            this.graphicArrow11.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow11.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow11.Image")));
            this.graphicArrow11.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow11.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow11.Name = "graphicArrow11";
            this.graphicArrow11.NativeSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[0];
            this.graphicArrow11.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow11.TabStop = false;
            // 
            // graphicArrow12
            // 
            this.graphicArrow12.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow12.ArrowHeadLength = 10;
            this.graphicArrow12.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Line;
            this.graphicArrow12.ArrowHeadWidth = 9;
            this.graphicArrow12.ArrowLabel = null;
            this.graphicArrow12.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow12.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow12.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow12, "graphicArrow12");
            this.graphicArrow12.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow12.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow12.Image")));
            this.graphicArrow12.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow12.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow12.Name = "graphicArrow12";
            this.graphicArrow12.NativeSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[0];
            this.graphicArrow12.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow12.TabStop = false;
            // 
            // graphicFrame10
            // 
            this.graphicFrame10.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame10.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Draw_Arrow_Left;
            this.graphicFrame10.FrameText = "";
            resources.ApplyResources(this.graphicFrame10, "graphicFrame10");
            this.graphicFrame10.Name = "graphicFrame10";
            this.graphicFrame10.ShowCross = false;
            this.graphicFrame10.TabStop = false;
            // 
            // graphicArrow13
            // 
            this.graphicArrow13.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow13.ArrowHeadLength = 10;
            this.graphicArrow13.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Line;
            this.graphicArrow13.ArrowHeadWidth = 9;
            this.graphicArrow13.ArrowLabel = null;
            this.graphicArrow13.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow13.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow13.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow13, "graphicArrow13");
            this.graphicArrow13.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow13.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow13.Image")));
            this.graphicArrow13.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow13.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow13.Name = "graphicArrow13";
            this.graphicArrow13.NativeSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[0];
            this.graphicArrow13.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow13.TabStop = false;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // graphicFrame11
            // 
            this.graphicFrame11.BackColor = System.Drawing.Color.Transparent;
            this.graphicFrame11.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame11.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Line;
            this.graphicFrame11.FrameText = "";
            resources.ApplyResources(this.graphicFrame11, "graphicFrame11");
            this.graphicFrame11.Name = "graphicFrame11";
            this.graphicFrame11.ShowCross = false;
            this.graphicFrame11.TabStop = false;
            // 
            // graphicArrow14
            // 
            this.graphicArrow14.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow14.ArrowHeadLength = 10;
            this.graphicArrow14.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.TwicehHead;
            this.graphicArrow14.ArrowHeadWidth = 9;
            this.graphicArrow14.ArrowLabel = null;
            this.graphicArrow14.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow14.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow14.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow14, "graphicArrow14");
            this.graphicArrow14.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow14.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow14.Image")));
            this.graphicArrow14.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow14.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow14.Name = "graphicArrow14";
            this.graphicArrow14.NativeSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[0];
            this.graphicArrow14.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow14.TabStop = false;
            // 
            // graphicArrow10
            // 
            this.graphicArrow10.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow10.ArrowHeadLength = 10;
            this.graphicArrow10.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Line;
            this.graphicArrow10.ArrowHeadWidth = 9;
            this.graphicArrow10.ArrowLabel = null;
            this.graphicArrow10.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow10.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow10.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow10, "graphicArrow10");
            this.graphicArrow10.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow10.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow10.Image")));
            this.graphicArrow10.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow10.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow10.Name = "graphicArrow10";
            this.graphicArrow10.NativeSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[0];
            this.graphicArrow10.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow10.TabStop = false;
            // 
            // graphicArrow8
            // 
            this.graphicArrow8.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow8.ArrowHeadLength = 10;
            this.graphicArrow8.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ArrowHead;
            this.graphicArrow8.ArrowHeadWidth = 9;
            this.graphicArrow8.ArrowLabel = null;
            this.graphicArrow8.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow8.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow8.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow8, "graphicArrow8");
            this.graphicArrow8.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow8.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow8.Image")));
            this.graphicArrow8.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow8.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow8.Name = "graphicArrow8";
            this.graphicArrow8.NativeSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[0];
            this.graphicArrow8.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow8.TabStop = false;
            // 
            // graphicFrame9
            // 
            this.graphicFrame9.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame9.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Draw_Arrow_Left;
            this.graphicFrame9.FrameText = "";
            resources.ApplyResources(this.graphicFrame9, "graphicFrame9");
            this.graphicFrame9.Name = "graphicFrame9";
            this.graphicFrame9.ShowCross = false;
            this.graphicFrame9.TabStop = false;
            // 
            // graphicArrow7
            // 
            this.graphicArrow7.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow7.ArrowHeadLength = 10;
            this.graphicArrow7.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Line;
            this.graphicArrow7.ArrowHeadWidth = 9;
            this.graphicArrow7.ArrowLabel = null;
            this.graphicArrow7.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow7.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow7.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow7, "graphicArrow7");
            this.graphicArrow7.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow7.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow7.Image")));
            this.graphicArrow7.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow7.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow7.Name = "graphicArrow7";
            this.graphicArrow7.NativeSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[0];
            this.graphicArrow7.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow7.TabStop = false;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // graphicFrame8
            // 
            this.graphicFrame8.BackColor = System.Drawing.Color.Transparent;
            this.graphicFrame8.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame8.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Line;
            this.graphicFrame8.FrameText = "";
            resources.ApplyResources(this.graphicFrame8, "graphicFrame8");
            this.graphicFrame8.Name = "graphicFrame8";
            this.graphicFrame8.ShowCross = false;
            this.graphicFrame8.TabStop = false;
            // 
            // graphicArrow6
            // 
            this.graphicArrow6.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow6.ArrowHeadLength = 10;
            this.graphicArrow6.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ArrowHead;
            this.graphicArrow6.ArrowHeadWidth = 9;
            this.graphicArrow6.ArrowLabel = null;
            this.graphicArrow6.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow6.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow6.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow6, "graphicArrow6");
            this.graphicArrow6.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow6.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow6.Image")));
            this.graphicArrow6.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow6.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow6.Name = "graphicArrow6";
            this.graphicArrow6.NativeSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[0];
            this.graphicArrow6.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow6.TabStop = false;
            // 
            // graphicFrame7
            // 
            this.graphicFrame7.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame7.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Draw_Arrow_Right;
            this.graphicFrame7.FrameText = "+";
            resources.ApplyResources(this.graphicFrame7, "graphicFrame7");
            this.graphicFrame7.Name = "graphicFrame7";
            this.graphicFrame7.ShowCross = false;
            this.graphicFrame7.TabStop = false;
            // 
            // graphicArrow5
            // 
            this.graphicArrow5.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow5.ArrowHeadLength = 10;
            this.graphicArrow5.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ArrowHead;
            this.graphicArrow5.ArrowHeadWidth = 9;
            this.graphicArrow5.ArrowLabel = null;
            this.graphicArrow5.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow5.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow5.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow5, "graphicArrow5");
            this.graphicArrow5.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow5.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow5.Image")));
            this.graphicArrow5.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow5.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow5.Name = "graphicArrow5";
            this.graphicArrow5.NativeSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[0];
            this.graphicArrow5.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow5.TabStop = false;
            // 
            // graphicArrow4
            // 
            this.graphicArrow4.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow4.ArrowHeadLength = 10;
            this.graphicArrow4.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.TwicehHead;
            this.graphicArrow4.ArrowHeadWidth = 9;
            this.graphicArrow4.ArrowLabel = null;
            this.graphicArrow4.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow4.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow4.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow4, "graphicArrow4");
            this.graphicArrow4.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow4.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow4.Image")));
            this.graphicArrow4.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow4.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow4.Name = "graphicArrow4";
            this.graphicArrow4.NativeSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[0];
            this.graphicArrow4.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow4.TabStop = false;
            // 
            // graphicFrame6
            // 
            this.graphicFrame6.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame6.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Draw_Arrow_Left;
            this.graphicFrame6.FrameText = "";
            resources.ApplyResources(this.graphicFrame6, "graphicFrame6");
            this.graphicFrame6.Name = "graphicFrame6";
            this.graphicFrame6.ShowCross = false;
            this.graphicFrame6.TabStop = false;
            // 
            // graphicFrame5
            // 
            this.graphicFrame5.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame5.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Draw_Arrow_Right;
            this.graphicFrame5.FrameText = "+";
            resources.ApplyResources(this.graphicFrame5, "graphicFrame5");
            this.graphicFrame5.Name = "graphicFrame5";
            this.graphicFrame5.ShowCross = false;
            this.graphicFrame5.TabStop = false;
            // 
            // graphicArrow2
            // 
            this.graphicArrow2.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow2.ArrowHeadLength = 10;
            this.graphicArrow2.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ArrowHead;
            this.graphicArrow2.ArrowHeadWidth = 9;
            this.graphicArrow2.ArrowLabel = null;
            this.graphicArrow2.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow2.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow2.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow2, "graphicArrow2");
            this.graphicArrow2.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow2.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow2.Image")));
            this.graphicArrow2.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow2.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow2.Name = "graphicArrow2";
            this.graphicArrow2.NativeSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[0];
            this.graphicArrow2.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow2.TabStop = false;
            // 
            // graphicFrame3
            // 
            this.graphicFrame3.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame3.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Draw_Arrow_Left;
            this.graphicFrame3.FrameText = "";
            resources.ApplyResources(this.graphicFrame3, "graphicFrame3");
            this.graphicFrame3.Name = "graphicFrame3";
            this.graphicFrame3.ShowCross = false;
            this.graphicFrame3.TabStop = false;
            // 
            // graphicArrow1
            // 
            this.graphicArrow1.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow1.ArrowHeadLength = 10;
            this.graphicArrow1.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Line;
            this.graphicArrow1.ArrowHeadWidth = 9;
            this.graphicArrow1.ArrowLabel = null;
            this.graphicArrow1.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow1.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow1.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow1, "graphicArrow1");
            this.graphicArrow1.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow1.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow1.Image")));
            this.graphicArrow1.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow1.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow1.Name = "graphicArrow1";
            this.graphicArrow1.NativeSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[0];
            this.graphicArrow1.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow1.TabStop = false;
            // 
            // graphicFrame4
            // 
            this.graphicFrame4.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame4.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Draw_Arrow_Right;
            this.graphicFrame4.FrameText = "+";
            resources.ApplyResources(this.graphicFrame4, "graphicFrame4");
            this.graphicFrame4.Name = "graphicFrame4";
            this.graphicFrame4.ShowCross = false;
            this.graphicFrame4.TabStop = false;
            // 
            // graphicArrow9
            // 
            this.graphicArrow9.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow9.ArrowHeadLength = 10;
            this.graphicArrow9.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ArrowHead;
            this.graphicArrow9.ArrowHeadWidth = 9;
            this.graphicArrow9.ArrowLabel = null;
            this.graphicArrow9.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow9.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow9.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow9, "graphicArrow9");
            this.graphicArrow9.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.graphicArrow9.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow9.Image")));
            this.graphicArrow9.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.MiddleCourt;
            this.graphicArrow9.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopCenter;
            this.graphicArrow9.Name = "graphicArrow9";
            this.graphicArrow9.NativeSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[0];
            id2.Id = ((uint)(2843u));
            id2.SubId = ((uint)(31u));
            this.graphicArrow9.ParameterSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[] {
        id2};
            this.graphicArrow9.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow9.TabStop = false;
            // 
            // graphicFrame2
            // 
            resources.ApplyResources(this.graphicFrame2, "graphicFrame2");
            this.graphicFrame2.FrameColor = System.Drawing.Color.DarkGray;
            this.graphicFrame2.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Line;
            this.graphicFrame2.FrameText = "Auswahl Ausgangs- größen";
            this.graphicFrame2.Name = "graphicFrame2";
            this.graphicFrame2.ShowCross = false;
            // 
            // graphicFrame1
            // 
            resources.ApplyResources(this.graphicFrame1, "graphicFrame1");
            this.graphicFrame1.FrameColor = System.Drawing.Color.DarkGray;
            this.graphicFrame1.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Line;
            this.graphicFrame1.FrameText = "Auswahl Eingangs- größen";
            this.graphicFrame1.Name = "graphicFrame1";
            this.graphicFrame1.ShowCross = false;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // subParaComboBox1
            // 
            resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
            // 
            // 
            // 
            this.subParaComboBox1.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox1.ComboBox.Dock")));
            this.subParaComboBox1.ComboBox.FormattingEnabled = true;
            this.subParaComboBox1.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox1.ComboBox.Location")));
            this.subParaComboBox1.ComboBox.Name = "comboBox1";
            this.subParaComboBox1.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.Size")));
            this.subParaComboBox1.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox1.ComboBox.TabIndex")));
            this.subParaComboBox1.F1Enable = true;
            this.subParaComboBox1.IdPara = "2876";
            this.subParaComboBox1.IdSubPara = "0";
            this.subParaComboBox1.IsAutoTestModeActive = false;
            this.subParaComboBox1.Name = "subParaComboBox1";
            this.subParaComboBox1.Timer_ms = 5000;
            this.subParaComboBox1.ToolTipEnable = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            this.paraView1.AfterShutDown += this.paraView1_AfterShutDown;
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 500;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // HydraulicDigitalFilter
            // 
            this.Controls.Add(this.paraView1);
            this.Controls.Add(this.panel1);
            this.Description = "Digital filter for hydraulic control";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "ServoOne servo pump";
            this.Guid = new System.Guid("96524fe3-fe5b-4495-a051-dcc7b5076a1e");
            this.Name = "HydraulicDigitalFilter";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
