/*
 * A settings screen for a drive's feedforward parameters, drawn as a diagram: five parameter text
 * boxes bound by id, each in its own panel, linked by arrows and frames. The group and args
 * constructors run init, which wires the view, finds the device by searching backward from the
 * link object, takes the first parameter set under that device, and starts a timer controller. On
 * each tick the controller is stopped to block reentry, CheckParameterAvailability shows or hides
 * each panel and its linking graphics by comparing the global user level with that parameter's
 * access level, and the controller is restarted. Shutting down the view stops and clears the
 * controller, and the tick checks for that.
 */
using System;
using System.Windows.Forms;

using System.ComponentModel;
using System.Drawing;

using Vendor.DriveServiceTool.Parameterbuch;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.AFrame;


namespace Vendor.DriveServiceTool.clineDevice
{
    /// <summary>
    /// Application to enter and analyse the feedforward parameters for CDB2000
    /// Application: CDx_Feedforward_CDB2000
    /// </summary>
    public class CDx_Feedforward_CDB2000 : SignedAppli
    {
        #region public Variables

   
        /// <summary>
        /// Parameter numbers passed to paraSet.Parameter by the visibility check; the text boxes
        /// carry the same numbers as IdPara strings, so a number changed here must be changed there
        /// too or a panel will be shown or hidden by the wrong parameter.
        /// </summary>
        public enum ParameterList : int
        {
            /// <summary>
            /// Each value decides one panel: SCTF decides panel5, MPREF panel4, ANREF panel2, AMREF
            /// panel3 and SCMRC panel6.
            /// </summary>
            SCTF = 816, MPREF = 824 , ANREF = 854 , AMREF =855, SCMRC = 897
        }

        #endregion

        #region private Variables

        /// <summary>
        /// reference to the device the application shall use
        /// </summary>
        private IParaDevice device;

        /// <summary>
        /// Set once by GetParaSet and read on every tick; if it is null, each Parameter call throws
        /// inside its own try, so all five panels end up hidden.
        /// </summary>
        private IParaSet paraSet;

        #endregion

        #region private controls

        /// <summary>
        /// Wraps timer_ActivateAllowedChecker; its Stop result is used by the tick as a reentry
        /// guard, and it is set to null at shutdown so later ticks do nothing.
        /// </summary>
        private ITimerController ActivateAllowedTimer;
        private System.ComponentModel.IContainer components = null;
        private ParaView paraView1;
        private Panel panel1;
        /// <summary>
        /// Ticks every 1000 ms once the controller starts it; it is created with the components
        /// container, so Dispose releases it.
        /// </summary>
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private GraphicArrow graphicArrow26;
        private Label label7;
        private Label label10;
        private CallParaAppli_Button callParaAppli_Button1;
        private GraphicFrame graphicFrame1;
        private Label label24;
        private GraphicArrow graphicArrow2;
        private GraphicArrow graphicArrow1;
        private Label label6;
        private SubParaFullTextBox subParaFullTextBox7;
        private Label label2;
        private GraphicFrame graphicFrame8;
        private GraphicArrow graphicArrow17;
        private Label label29;
        private GraphicArrow graphicArrow18;
        private GraphicArrow graphicArrow20;
        private Label label30;
        private SubParaFullTextBox subParaFullTextBox6;
        private Label label31;
        private GraphicFrame graphicFrame10;
        private Label label21;
        private GraphicArrow graphicArrow7;
        private GraphicArrow graphicArrow11;
        private Label label22;
        private SubParaFullTextBox subParaFullTextBox4;
        private Label label23;
        private GraphicFrame graphicFrame9;
        private Label label27;
        private Label label28;
        private CallParaAppli_Button callParaAppli_Button12;
        private GraphicFrame graphicFrame13;
        private GraphicArrow graphicArrow3;
        private Label label1;
        private GraphicArrow graphicArrow4;
        private GraphicArrow graphicArrow5;
        private Label label3;
        private SubParaFullTextBox subParaFullTextBox1;
        private Label label5;
        private GraphicFrame graphicFrame2;
        private GraphicArrow graphicArrow8;
        private Label label9;
        private GraphicArrow graphicArrow9;
        private GraphicArrow graphicArrow13;
        private Label label11;
        private SubParaFullTextBox subParaFullTextBox2;
        private Label label12;
        private GraphicFrame graphicFrame4;
        private Label label13;
        private Label label14;
        private CallParaAppli_Button callParaAppli_Button6;
        private GraphicFrame graphicFrame5;
        private GraphicArrow graphicArrow10;
        private GraphicArrow graphicArrow23;
        private GraphicFrame graphicFrame14;
        private GraphicArrow graphicArrow22;
        private GraphicFrame graphicFrame11;
        private GraphicArrow graphicArrow19;
        private GraphicFrame graphicFrame7;
        private GraphicArrow graphicArrow16;
        private GraphicFrame graphicFrame6;
        private GraphicArrow graphicArrow14;
        private GraphicFrame graphicFrame3;
        private GraphicArrow graphicArrow31;
        private GraphicArrow graphicArrow30;
        private GraphicArrow graphicArrow29;
        private GraphicArrow graphicArrow28;
        private GraphicArrow graphicArrow27;
        private GraphicArrow graphicArrow25;
        private GraphicArrow graphicArrow24;
        private GraphicArrow graphicArrow33;
        private GraphicArrow graphicArrow32;
        private Panel panel2;
        private Panel panel3;
        private Panel panel4;
        private Panel panel5;
        private Panel panel6;
        #endregion

        #region public controls

        #endregion

        #region Constructor

        /// <summary>
        ///standard App constructor (needed fo App selection)
        ///</summary>
        public CDx_Feedforward_CDB2000()
        {
            // The same description, designer and guid are assigned again inside
            // InitializeComponent.
            Guid = new Guid("{9bc774b2-95f6-4541-9dc9-f5f76573e60d}");
            Description = "Entry mask for feedforward for CDB2000";
            DesignedBy = "Jane Doe";
            DesignedFor = "CDB2000";
            // Runs only InitializeComponent and not init, so with this constructor device, paraSet
            // and the timer controller are never set and no visibility check runs.
            InitializeComponent();
        }

        /// <summary>
        /// overloaded App constructor for dynamic user interface design
        /// </summary>
        /// <param name="group">the parent interface pointer (allways needed to create a valid Parameterinterface)</param>
        public CDx_Feedforward_CDB2000(IDmObject group)
            :
            base(group)
        {
            // Runs after the base constructor has taken the group, so LinkObject is available for
            // the device search in init.
            init();
        }

        /// <summary>
        /// overloaded App constructor for App starting out of the toolbar (shortcut)
        /// </summary>
        /// <param name="args">the parent object ID</param>
        public CDx_Feedforward_CDB2000(string[] args)
            :
            this(BService.Instance.Project.ChildAt(args[0]))   //parent interface needed for all Constructors 
        {
        }

        #endregion

        /// <summary>
        /// Order matters here: controls first, then the view, then device and set, and the timer
        /// last.
        /// </summary>
        private void init()     //this method holds the application initialisation code
        {
            // Creates paraView1, the panels and the timer; every later line in init uses them and
            // would fail on null without this call.
            InitializeComponent();  //needed for integration of the app controls into the App

            // Hands the designer's view to the base class, which handles the view from then on.
            ParaView = paraView1;       //needed for internal view handling
            paraView1.ParentControl = this;     //defines the parent control
            // The handler is what stops the timer controller; without it the controller would keep
            // ticking after the view shuts down.
            paraView1.AfterShutDown +=new IParaViewHandler(paraView1_AfterShutDown); //defines the shutdown event handler

            // Must run before GetParaSet, which calls SearchFirst on device; if no device is
            // found, device is null and that call throws out of the constructor.
            GetActualDevice();      //gets the actual device and the actual parameter set

            GetParaSet();

            // helpes to verify if a shutdown was in progress while the timer was processing its method
            ActivateAllowedTimer =
            BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            // Started only after the parameter set is resolved, so the first tick already has
            // something to check.
            ActivateAllowedTimer.Start();
        }

        /// <summary>
        /// Clearing the field makes a queued tick return at its first check, and keeps the finally
        /// block of a running tick from restarting the controller.
        /// </summary>
        private void paraView1_AfterShutDown(IParaView view)        // do cleanup here when shutting down
        {
            // Guards against a second shutdown call after the field has been cleared.
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }
        
        /// <summary>
        /// helper method to get the actual device
        /// </summary>
        private void GetActualDevice()
        {
            // The as cast gives null when the object found is not an IParaDevice.
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;  //searches first to find link
            
        }

        /// <summary>
        /// helper method to get the actual paraSet
        /// </summary>
        private void GetParaSet()
        {
            // Takes the first parameter set under the device; the as cast gives null if the object
            // found is not an IParaSet.
            paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        /// <summary>
        /// helper method to check if the parameters are visible or not
        /// </summary>
        private void CheckParameterAvailability()
        {
            // The outer try catches what the inner blocks do not, such as a failure reading the
            // user level, and reports it as a warning instead of letting it reach the tick.
            try
            {
                        
                // Read once per call, so all five checks compare against the same level.
                uint userLevel = BService.Instance.GlobalUserLevel;
                    
                // Parameter 854
                try
                { 
                    // Each parameter has its own try, so a missing or failing parameter hides only
                    // its own panel and the remaining checks still run.
                    uint pa854 = paraSet.Parameter((uint)ParameterList.ANREF).AccessLevel;
                    // The comparison is strict: with an access level of 3, user level 2 hides the
                    // panel and user level 3 shows it.
                    if (userLevel < pa854)
                    {
                        // hide parameter related panel
                        panel2.Visible = false;
                        graphicArrow8.Visible = false;
                        graphicArrow29.Visible = false;
                        
                    }
                    else
                    {
                        // show parameter related panel
                        panel2.Visible = true;
                        graphicArrow8.Visible = true;
                        graphicArrow29.Visible = true;

                    }
                }
                catch (Exception caughtEx)     // Parameter does not exist -> hide panel2
                {
                    // Any exception from the lookup hides the same controls as a too-low user
                    // level, so a missing parameter looks the same as a locked one.
                    string err = caughtEx.Message;
                    // hide parameter related panel
                    panel2.Visible = false;
                    graphicArrow8.Visible = false;
                    graphicArrow29.Visible = false;
                    
                }
                
                // Parameter 855
                try
                {
                    // Only graphicArrow10 belongs to this panel outside panel3; the parameter's
                    // text box sits inside panel3 and is hidden with it.
                    uint pa855 = paraSet.Parameter((uint)ParameterList.AMREF).AccessLevel;
                    if (userLevel < pa855)
                    {
                        // hide parameter related panel
                       
                        panel3.Visible = false;
                        graphicArrow10.Visible = false;
                       
                    
                    }
                    else
                    {
                        // show parameter related panel
                        
                        panel3.Visible = true;
                        graphicArrow10.Visible = true;

                    }
                }
                catch (Exception caughtEx)     // Parameter does not exist -> hide panel3
                {
                    string err = caughtEx.Message;
                    // hide parameter related panel
                    panel3.Visible = false;
                    graphicArrow10.Visible = false;
                }


                // Parameter 824
                try
                {
                    // Besides panel4, this block toggles graphicFrame3 and arrows 28, 32 and 33,
                    // which are children of panel1 rather than panel4 and so need to be switched
                    // one by one.
                    uint pa824 = paraSet.Parameter((uint)ParameterList.MPREF).AccessLevel;
                    if (userLevel < pa824)
                    {
                        // hide parameter related panel

                        panel4.Visible = false;
                        graphicArrow28.Visible = false;
                        graphicArrow33.Visible = false;
                        graphicFrame3.Visible = false;
                        graphicArrow32.Visible = false;
                    }
                    else
                    {
                        // show parameter related panel
                        panel4.Visible = true;
                        graphicArrow28.Visible = true;
                        graphicArrow33.Visible = true;
                        graphicFrame3.Visible = true;
                        graphicArrow32.Visible = true;
                    }
                }
                catch (Exception caughtEx)     // Parameter does not exist -> hide panel4
                {
                    string err = caughtEx.Message;
                    // hide parameter related panel
                    panel4.Visible = false;
                    graphicArrow28.Visible = false;
                    graphicArrow33.Visible = false;
                    graphicFrame3.Visible = false;
                    graphicArrow32.Visible = false;
                }

                // Parameter 816
                try
                {
                    // This block controls panel5 and graphicArrow16.
                    uint pa816 = paraSet.Parameter((uint)ParameterList.SCTF).AccessLevel;
                    if (userLevel < pa816)
                    {
                        // hide parameter related panel
                        panel5.Visible = false;
                        graphicArrow16.Visible = false;
                    }
                    else
                    {
                        // show parameter related panel
                        panel5.Visible = true;
                        graphicArrow16.Visible = true;
                    }
                }
                catch (Exception caughtEx)     // Parameter does not exist -> hide panel5
                {
                    string err = caughtEx.Message;
                    // hide parameter related panel
                    panel5.Visible = false;
                    graphicArrow16.Visible = false;
                }

                // Parameter 897
                try
                {
                    // This block controls panel6 together with arrows 3, 14 and 31 and
                    // graphicFrame6, which all sit in panel1 outside panel6.
                    uint pa897 = paraSet.Parameter((uint)ParameterList.SCMRC).AccessLevel;
                    if (userLevel < pa897)
                    {
                        // hide parameter related panel
                        panel6.Visible = false;
                        graphicArrow3.Visible = false;
                        graphicArrow14.Visible = false;
                        graphicFrame6.Visible = false;
                        graphicArrow31.Visible = false;
                    }
                    else
                    {
                        // show parameter related panel
                        panel6.Visible = true;
                        graphicArrow3.Visible = true;
                        graphicArrow14.Visible = true;
                        graphicFrame6.Visible = true;
                        graphicArrow31.Visible = true;
                    }
                }
                catch (Exception caughtEx)     // Parameter does not exist -> hide panel6
                {
                    string err = caughtEx.Message;
                    // hide parameter related panel
                    panel6.Visible = false;
                    graphicArrow3.Visible = false;
                    graphicArrow14.Visible = false;
                    graphicFrame6.Visible = false;
                    graphicArrow31.Visible = false;
                }

              
            }
            catch (Exception caughtEx)
            {
                // Panels already switched before the failure keep their new state; only the
                // warning is added.
                BService.Instance.MessageCollection.AddWarning(caughtEx);
            }                      
        }

        #region timer

        /// <summary>
        /// Runs on the UI thread each second while the controller is started, and redoes the
        /// visibility check so it follows changes of user level.
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)	// perform timed actions
        {

            // After shutdown the field is null, and the tick must not touch the controller or the
            // controls.
            if (ActivateAllowedTimer == null)        // maybe shutdown was in progress
                return;
            // A false result from Stop means the tick is not allowed to run now, so it leaves
            // without checking and without reaching the finally block.
            if (!ActivateAllowedTimer.Stop())        // reentrance blocked
                return;
            try
            {
                // Exceptions from the check are normally caught inside it; anything that still
                // escapes is shown to the user by the catch below.
                CheckParameterAvailability();
                
                return;
            }
            catch (Exception caughtEx)
            {
                // Shows the error against this app; the finally block still restarts the timer, so
                // one failing tick does not stop later checks.
                BService.Instance.ShowException(caughtEx, this);
                return;
            }
            finally
            {
                // Checked again because a shutdown during the check clears the field, and
                // restarting then would call Start on null.
                if (ActivateAllowedTimer != null)
                    ActivateAllowedTimer.Start();
            }
        }

        #endregion
        #region GeneratedCode

        /// <summary> 
        /// Bereinigen aller verwendeten Ressourcen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container owns the timer, so disposing it also releases
            // timer_ActivateAllowedChecker.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDx_Feedforward_CDB2000));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.graphicArrow14 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.graphicArrow5 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow4 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label1 = new System.Windows.Forms.Label();
            this.graphicFrame2 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow16 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label31 = new System.Windows.Forms.Label();
            this.subParaFullTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.graphicArrow20 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow18 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label29 = new System.Windows.Forms.Label();
            this.graphicArrow17 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame10 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow28 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.subParaFullTextBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.graphicArrow1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow2 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label24 = new System.Windows.Forms.Label();
            this.graphicArrow26 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame8 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow10 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.graphicArrow13 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow9 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label9 = new System.Windows.Forms.Label();
            this.graphicFrame4 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow8 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label23 = new System.Windows.Forms.Label();
            this.subParaFullTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.graphicArrow11 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow7 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label21 = new System.Windows.Forms.Label();
            this.graphicFrame9 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow33 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow32 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow31 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow30 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow29 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow27 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow25 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow24 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow23 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame14 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow22 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame11 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow19 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame7 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicFrame6 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicFrame3 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.callParaAppli_Button12 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.graphicFrame13 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow3 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.callParaAppli_Button6 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.graphicFrame5 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.label7 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.graphicFrame1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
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
            this.paraView1.Name = "paraView1";
            // 
            // panel1
            // 
            this.panel1.AccessibleDescription = null;
            this.panel1.AccessibleName = null;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackgroundImage = null;
            this.panel1.Controls.Add(this.graphicArrow14);
            this.panel1.Controls.Add(this.panel6);
            this.panel1.Controls.Add(this.graphicArrow16);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.graphicArrow28);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.graphicArrow10);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.graphicArrow8);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.graphicArrow33);
            this.panel1.Controls.Add(this.graphicArrow32);
            this.panel1.Controls.Add(this.graphicArrow31);
            this.panel1.Controls.Add(this.graphicArrow30);
            this.panel1.Controls.Add(this.graphicArrow29);
            this.panel1.Controls.Add(this.graphicArrow27);
            this.panel1.Controls.Add(this.graphicArrow25);
            this.panel1.Controls.Add(this.graphicArrow24);
            this.panel1.Controls.Add(this.graphicArrow23);
            this.panel1.Controls.Add(this.graphicFrame14);
            this.panel1.Controls.Add(this.graphicArrow22);
            this.panel1.Controls.Add(this.graphicFrame11);
            this.panel1.Controls.Add(this.graphicArrow19);
            this.panel1.Controls.Add(this.graphicFrame7);
            this.panel1.Controls.Add(this.graphicFrame6);
            this.panel1.Controls.Add(this.graphicFrame3);
            this.panel1.Controls.Add(this.label27);
            this.panel1.Controls.Add(this.label28);
            this.panel1.Controls.Add(this.callParaAppli_Button12);
            this.panel1.Controls.Add(this.graphicFrame13);
            this.panel1.Controls.Add(this.graphicArrow3);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.callParaAppli_Button6);
            this.panel1.Controls.Add(this.graphicFrame5);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.callParaAppli_Button1);
            this.panel1.Controls.Add(this.graphicFrame1);
            this.panel1.Font = null;
            this.panel1.Name = "panel1";
            // 
            // graphicArrow14
            // 
            this.graphicArrow14.AccessibleDescription = null;
            this.graphicArrow14.AccessibleName = null;
            resources.ApplyResources(this.graphicArrow14, "graphicArrow14");
            this.graphicArrow14.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow14.ArrowHeadLength = 10;
            this.graphicArrow14.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.BOTH;
            this.graphicArrow14.ArrowHeadWidth = 9;
            this.graphicArrow14.ArrowLabel = null;
            this.graphicArrow14.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.VERTICAL;
            this.graphicArrow14.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.LINE;
            this.graphicArrow14.ArrowWidth = 1;
            this.graphicArrow14.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow14.BackgroundImage = null;
            this.graphicArrow14.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow14.Image")));
            this.graphicArrow14.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CenterMiddle;
            this.graphicArrow14.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CenterMiddle;
            this.graphicArrow14.Name = "graphicArrow14";
            // 
            // panel6
            // 
            this.panel6.AccessibleDescription = null;
            this.panel6.AccessibleName = null;
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.BackgroundImage = null;
            this.panel6.Controls.Add(this.label5);
            this.panel6.Controls.Add(this.subParaFullTextBox1);
            this.panel6.Controls.Add(this.label3);
            this.panel6.Controls.Add(this.graphicArrow5);
            this.panel6.Controls.Add(this.graphicArrow4);
            this.panel6.Controls.Add(this.label1);
            this.panel6.Controls.Add(this.graphicFrame2);
            this.panel6.Font = null;
            this.panel6.Name = "panel6";
            // 
            // label5
            // 
            this.label5.AccessibleDescription = null;
            this.label5.AccessibleName = null;
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.Color.LightGray;
            this.label5.Font = null;
            this.label5.Name = "label5";
            // 
            // subParaFullTextBox1
            // 
            this.subParaFullTextBox1.AccessibleDescription = null;
            this.subParaFullTextBox1.AccessibleName = null;
            resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
            this.subParaFullTextBox1.AutoArrange = false;
            this.subParaFullTextBox1.BackColor = System.Drawing.Color.LightGray;
            this.subParaFullTextBox1.BackgroundImage = null;
            this.subParaFullTextBox1.F1Enable = true;
            this.subParaFullTextBox1.Font = null;
            this.subParaFullTextBox1.IdPara = "897";
            this.subParaFullTextBox1.IdSubPara = "0";
            this.subParaFullTextBox1.Name = "subParaFullTextBox1";
            this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox1.TextBox
            // 
            this.subParaFullTextBox1.TextBox.AccessibleDescription = null;
            this.subParaFullTextBox1.TextBox.AccessibleName = null;
            this.subParaFullTextBox1.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox1.TextBox.Anchor")));
            this.subParaFullTextBox1.TextBox.BackgroundImage = null;
            this.subParaFullTextBox1.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox1.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox1.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox1.TextBox.Dock")));
            this.subParaFullTextBox1.TextBox.Font = null;
            this.subParaFullTextBox1.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox1.TextBox.ImeMode")));
            this.subParaFullTextBox1.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox1.TextBox.Location")));
            this.subParaFullTextBox1.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.MaxLength")));
            this.subParaFullTextBox1.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox1.TextBox.Multiline")));
            this.subParaFullTextBox1.TextBox.Name = "textBox1";
            this.subParaFullTextBox1.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox1.TextBox.PasswordChar")));
            this.subParaFullTextBox1.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox1.TextBox.RightToLeft")));
            this.subParaFullTextBox1.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox1.TextBox.ScrollBars")));
            this.subParaFullTextBox1.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox1.TextBox.Size")));
            this.subParaFullTextBox1.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.TabIndex")));
            this.subParaFullTextBox1.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox1.TextBox.TextAlign")));
            this.subParaFullTextBox1.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox1.TextBox.WordWrap")));
            this.subParaFullTextBox1.Timer_Enabled = false;
            this.subParaFullTextBox1.ToolTipEnable = true;
            // 
            // label3
            // 
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.LightGray;
            this.label3.Font = null;
            this.label3.Name = "label3";
            // 
            // graphicArrow5
            // 
            this.graphicArrow5.AccessibleDescription = null;
            this.graphicArrow5.AccessibleName = null;
            resources.ApplyResources(this.graphicArrow5, "graphicArrow5");
            this.graphicArrow5.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow5.ArrowHeadLength = 10;
            this.graphicArrow5.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.NONE;
            this.graphicArrow5.ArrowHeadWidth = 9;
            this.graphicArrow5.ArrowLabel = null;
            this.graphicArrow5.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.VERTICAL;
            this.graphicArrow5.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.LINE;
            this.graphicArrow5.ArrowWidth = 1;
            this.graphicArrow5.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow5.BackgroundImage = null;
            this.graphicArrow5.Font = null;
            this.graphicArrow5.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow5.Image")));
            this.graphicArrow5.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CenterMiddle;
            this.graphicArrow5.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CenterMiddle;
            this.graphicArrow5.Name = "graphicArrow5";
            this.graphicArrow5.TabStop = false;
            // 
            // graphicArrow4
            // 
            this.graphicArrow4.AccessibleDescription = null;
            this.graphicArrow4.AccessibleName = null;
            resources.ApplyResources(this.graphicArrow4, "graphicArrow4");
            this.graphicArrow4.ArrowColor = System.Drawing.Color.Gray;
            this.graphicArrow4.ArrowHeadLength = 10;
            this.graphicArrow4.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.NONE;
            this.graphicArrow4.ArrowHeadWidth = 9;
            this.graphicArrow4.ArrowLabel = null;
            this.graphicArrow4.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.HORIZONTAL;
            this.graphicArrow4.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.LINE;
            this.graphicArrow4.ArrowWidth = 1;
            this.graphicArrow4.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow4.BackgroundImage = null;
            this.graphicArrow4.Font = null;
            this.graphicArrow4.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow4.Image")));
            this.graphicArrow4.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CenterMiddle;
            this.graphicArrow4.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CenterMiddle;
            this.graphicArrow4.Name = "graphicArrow4";
            this.graphicArrow4.TabStop = false;
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // graphicFrame2
            // 
            this.graphicFrame2.AccessibleDescription = null;
            this.graphicFrame2.AccessibleName = null;
            resources.ApplyResources(this.graphicFrame2, "graphicFrame2");
            this.graphicFrame2.BackColor = System.Drawing.Color.LightGray;
            this.graphicFrame2.BackgroundImage = null;
            this.graphicFrame2.Font = null;
            this.graphicFrame2.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame2.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.LINE;
            this.graphicFrame2.FrameText = "";
            this.graphicFrame2.Name = "graphicFrame2";
            this.graphicFrame2.ShowCross = false;
            this.graphicFrame2.TabStop = false;
            // 
            // graphicArrow16
            // 
            this.graphicArrow16.AccessibleDescription = null;
            this.graphicArrow16.AccessibleName = null;
            resources.ApplyResources(this.graphicArrow16, "graphicArrow16");
            this.graphicArrow16.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow16.ArrowHeadLength = 10;
            this.graphicArrow16.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.BOTH;
            this.graphicArrow16.ArrowHeadWidth = 9;
            this.graphicArrow16.ArrowLabel = null;
            this.graphicArrow16.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.VERTICAL;
            this.graphicArrow16.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.LINE;
            this.graphicArrow16.ArrowWidth = 1;
            this.graphicArrow16.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow16.BackgroundImage = null;
            this.graphicArrow16.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow16.Image")));
            this.graphicArrow16.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CenterMiddle;
            this.graphicArrow16.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CenterMiddle;
            this.graphicArrow16.Name = "graphicArrow16";
            // 
            // panel5
            // 
            this.panel5.AccessibleDescription = null;
            this.panel5.AccessibleName = null;
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.BackgroundImage = null;
            this.panel5.Controls.Add(this.label31);
            this.panel5.Controls.Add(this.subParaFullTextBox6);
            this.panel5.Controls.Add(this.label30);
            this.panel5.Controls.Add(this.graphicArrow20);
            this.panel5.Controls.Add(this.graphicArrow18);
            this.panel5.Controls.Add(this.label29);
            this.panel5.Controls.Add(this.graphicArrow17);
            this.panel5.Controls.Add(this.graphicFrame10);
            this.panel5.Font = null;
            this.panel5.Name = "panel5";
            // 
            // label31
            // 
            this.label31.AccessibleDescription = null;
            this.label31.AccessibleName = null;
            resources.ApplyResources(this.label31, "label31");
            this.label31.BackColor = System.Drawing.Color.LightGray;
            this.label31.Font = null;
            this.label31.Name = "label31";
            // 
            // subParaFullTextBox6
            // 
            this.subParaFullTextBox6.AccessibleDescription = null;
            this.subParaFullTextBox6.AccessibleName = null;
            resources.ApplyResources(this.subParaFullTextBox6, "subParaFullTextBox6");
            this.subParaFullTextBox6.AutoArrange = false;
            this.subParaFullTextBox6.BackColor = System.Drawing.Color.LightGray;
            this.subParaFullTextBox6.BackgroundImage = null;
            this.subParaFullTextBox6.F1Enable = true;
            this.subParaFullTextBox6.Font = null;
            this.subParaFullTextBox6.IdPara = "816";
            this.subParaFullTextBox6.IdSubPara = "0";
            this.subParaFullTextBox6.Name = "subParaFullTextBox6";
            this.subParaFullTextBox6.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox6.TextBox
            // 
            this.subParaFullTextBox6.TextBox.AccessibleDescription = null;
            this.subParaFullTextBox6.TextBox.AccessibleName = null;
            this.subParaFullTextBox6.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox6.TextBox.Anchor")));
            this.subParaFullTextBox6.TextBox.BackgroundImage = null;
            this.subParaFullTextBox6.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox6.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox6.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox6.TextBox.Dock")));
            this.subParaFullTextBox6.TextBox.Font = null;
            this.subParaFullTextBox6.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox6.TextBox.ImeMode")));
            this.subParaFullTextBox6.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox6.TextBox.Location")));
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
            // label30
            // 
            this.label30.AccessibleDescription = null;
            this.label30.AccessibleName = null;
            resources.ApplyResources(this.label30, "label30");
            this.label30.BackColor = System.Drawing.Color.LightGray;
            this.label30.Font = null;
            this.label30.Name = "label30";
            // 
            // graphicArrow20
            // 
            this.graphicArrow20.AccessibleDescription = null;
            this.graphicArrow20.AccessibleName = null;
            resources.ApplyResources(this.graphicArrow20, "graphicArrow20");
            this.graphicArrow20.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow20.ArrowHeadLength = 10;
            this.graphicArrow20.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.NONE;
            this.graphicArrow20.ArrowHeadWidth = 9;
            this.graphicArrow20.ArrowLabel = null;
            this.graphicArrow20.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.VERTICAL;
            this.graphicArrow20.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.LINE;
            this.graphicArrow20.ArrowWidth = 1;
            this.graphicArrow20.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow20.BackgroundImage = null;
            this.graphicArrow20.Font = null;
            this.graphicArrow20.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow20.Image")));
            this.graphicArrow20.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CenterMiddle;
            this.graphicArrow20.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CenterMiddle;
            this.graphicArrow20.Name = "graphicArrow20";
            this.graphicArrow20.TabStop = false;
            // 
            // graphicArrow18
            // 
            this.graphicArrow18.AccessibleDescription = null;
            this.graphicArrow18.AccessibleName = null;
            resources.ApplyResources(this.graphicArrow18, "graphicArrow18");
            this.graphicArrow18.ArrowColor = System.Drawing.Color.Gray;
            this.graphicArrow18.ArrowHeadLength = 10;
            this.graphicArrow18.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.NONE;
            this.graphicArrow18.ArrowHeadWidth = 9;
            this.graphicArrow18.ArrowLabel = null;
            this.graphicArrow18.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.HORIZONTAL;
            this.graphicArrow18.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.LINE;
            this.graphicArrow18.ArrowWidth = 1;
            this.graphicArrow18.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow18.BackgroundImage = null;
            this.graphicArrow18.Font = null;
            this.graphicArrow18.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow18.Image")));
            this.graphicArrow18.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CenterMiddle;
            this.graphicArrow18.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CenterMiddle;
            this.graphicArrow18.Name = "graphicArrow18";
            this.graphicArrow18.TabStop = false;
            // 
            // label29
            // 
            this.label29.AccessibleDescription = null;
            this.label29.AccessibleName = null;
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // graphicArrow17
            // 
            this.graphicArrow17.AccessibleDescription = null;
            this.graphicArrow17.AccessibleName = null;
            resources.ApplyResources(this.graphicArrow17, "graphicArrow17");
            this.graphicArrow17.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow17.ArrowHeadLength = 10;
            this.graphicArrow17.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.BOTH;
            this.graphicArrow17.ArrowHeadWidth = 9;
            this.graphicArrow17.ArrowLabel = null;
            this.graphicArrow17.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.VERTICAL;
            this.graphicArrow17.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.LINE;
            this.graphicArrow17.ArrowWidth = 1;
            this.graphicArrow17.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow17.BackgroundImage = null;
            this.graphicArrow17.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow17.Image")));
            this.graphicArrow17.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CenterMiddle;
            this.graphicArrow17.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CenterMiddle;
            this.graphicArrow17.Name = "graphicArrow17";
            // 
            // graphicFrame10
            // 
            this.graphicFrame10.AccessibleDescription = null;
            this.graphicFrame10.AccessibleName = null;
            resources.ApplyResources(this.graphicFrame10, "graphicFrame10");
            this.graphicFrame10.BackColor = System.Drawing.Color.LightGray;
            this.graphicFrame10.BackgroundImage = null;
            this.graphicFrame10.Font = null;
            this.graphicFrame10.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame10.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.LINE;
            this.graphicFrame10.FrameText = "";
            this.graphicFrame10.Name = "graphicFrame10";
            this.graphicFrame10.ShowCross = false;
            this.graphicFrame10.TabStop = false;
            // 
            // graphicArrow28
            // 
            this.graphicArrow28.AccessibleDescription = null;
            this.graphicArrow28.AccessibleName = null;
            resources.ApplyResources(this.graphicArrow28, "graphicArrow28");
            this.graphicArrow28.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow28.ArrowHeadLength = 10;
            this.graphicArrow28.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.NONE;
            this.graphicArrow28.ArrowHeadWidth = 9;
            this.graphicArrow28.ArrowLabel = null;
            this.graphicArrow28.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.VERTICAL;
            this.graphicArrow28.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.LINE;
            this.graphicArrow28.ArrowWidth = 1;
            this.graphicArrow28.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow28.BackgroundImage = null;
            this.graphicArrow28.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow28.Image")));
            this.graphicArrow28.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CenterMiddle;
            this.graphicArrow28.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CenterMiddle;
            this.graphicArrow28.Name = "graphicArrow28";
            // 
            // panel4
            // 
            this.panel4.AccessibleDescription = null;
            this.panel4.AccessibleName = null;
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.BackgroundImage = null;
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.subParaFullTextBox7);
            this.panel4.Controls.Add(this.label6);
            this.panel4.Controls.Add(this.graphicArrow1);
            this.panel4.Controls.Add(this.graphicArrow2);
            this.panel4.Controls.Add(this.label24);
            this.panel4.Controls.Add(this.graphicArrow26);
            this.panel4.Controls.Add(this.graphicFrame8);
            this.panel4.Font = null;
            this.panel4.Name = "panel4";
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.LightGray;
            this.label2.Font = null;
            this.label2.Name = "label2";
            // 
            // subParaFullTextBox7
            // 
            this.subParaFullTextBox7.AccessibleDescription = null;
            this.subParaFullTextBox7.AccessibleName = null;
            resources.ApplyResources(this.subParaFullTextBox7, "subParaFullTextBox7");
            this.subParaFullTextBox7.AutoArrange = false;
            this.subParaFullTextBox7.BackColor = System.Drawing.Color.LightGray;
            this.subParaFullTextBox7.BackgroundImage = null;
            this.subParaFullTextBox7.F1Enable = true;
            this.subParaFullTextBox7.Font = null;
            this.subParaFullTextBox7.IdPara = "824";
            this.subParaFullTextBox7.IdSubPara = "0";
            this.subParaFullTextBox7.Name = "subParaFullTextBox7";
            this.subParaFullTextBox7.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox7.TextBox
            // 
            this.subParaFullTextBox7.TextBox.AccessibleDescription = null;
            this.subParaFullTextBox7.TextBox.AccessibleName = null;
            this.subParaFullTextBox7.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox7.TextBox.Anchor")));
            this.subParaFullTextBox7.TextBox.BackgroundImage = null;
            this.subParaFullTextBox7.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox7.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox7.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox7.TextBox.Dock")));
            this.subParaFullTextBox7.TextBox.Font = null;
            this.subParaFullTextBox7.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox7.TextBox.ImeMode")));
            this.subParaFullTextBox7.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox7.TextBox.Location")));
            this.subParaFullTextBox7.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox7.TextBox.MaxLength")));
            this.subParaFullTextBox7.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox7.TextBox.Multiline")));
            this.subParaFullTextBox7.TextBox.Name = "textBox1";
            this.subParaFullTextBox7.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox7.TextBox.PasswordChar")));
            this.subParaFullTextBox7.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox7.TextBox.RightToLeft")));
            this.subParaFullTextBox7.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox7.TextBox.ScrollBars")));
            this.subParaFullTextBox7.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox7.TextBox.Size")));
            this.subParaFullTextBox7.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox7.TextBox.TabIndex")));
            this.subParaFullTextBox7.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox7.TextBox.TextAlign")));
            this.subParaFullTextBox7.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox7.TextBox.WordWrap")));
            this.subParaFullTextBox7.Timer_Enabled = false;
            this.subParaFullTextBox7.ToolTipEnable = true;
            // 
            // label6
            // 
            this.label6.AccessibleDescription = null;
            this.label6.AccessibleName = null;
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.Color.LightGray;
            this.label6.Font = null;
            this.label6.Name = "label6";
            // 
            // graphicArrow1
            // 
            this.graphicArrow1.AccessibleDescription = null;
            this.graphicArrow1.AccessibleName = null;
            resources.ApplyResources(this.graphicArrow1, "graphicArrow1");
            this.graphicArrow1.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow1.ArrowHeadLength = 10;
            this.graphicArrow1.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.NONE;
            this.graphicArrow1.ArrowHeadWidth = 9;
            this.graphicArrow1.ArrowLabel = null;
            this.graphicArrow1.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.VERTICAL;
            this.graphicArrow1.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.LINE;
            this.graphicArrow1.ArrowWidth = 1;
            this.graphicArrow1.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow1.BackgroundImage = null;
            this.graphicArrow1.Font = null;
            this.graphicArrow1.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow1.Image")));
            this.graphicArrow1.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CenterMiddle;
            this.graphicArrow1.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CenterMiddle;
            this.graphicArrow1.Name = "graphicArrow1";
            this.graphicArrow1.TabStop = false;
            // 
            // graphicArrow2
            // 
            this.graphicArrow2.AccessibleDescription = null;
            this.graphicArrow2.AccessibleName = null;
            resources.ApplyResources(this.graphicArrow2, "graphicArrow2");
            this.graphicArrow2.ArrowColor = System.Drawing.Color.Gray;
            this.graphicArrow2.ArrowHeadLength = 10;
            this.graphicArrow2.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.NONE;
            this.graphicArrow2.ArrowHeadWidth = 9;
            this.graphicArrow2.ArrowLabel = null;
            this.graphicArrow2.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.HORIZONTAL;
            this.graphicArrow2.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.LINE;
            this.graphicArrow2.ArrowWidth = 1;
            this.graphicArrow2.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow2.BackgroundImage = null;
            this.graphicArrow2.Font = null;
            this.graphicArrow2.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow2.Image")));
            this.graphicArrow2.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CenterMiddle;
            this.graphicArrow2.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CenterMiddle;
            this.graphicArrow2.Name = "graphicArrow2";
            this.graphicArrow2.TabStop = false;
            // 
            // label24
            // 
            this.label24.AccessibleDescription = null;
            this.label24.AccessibleName = null;
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // graphicArrow26
            // 
            this.graphicArrow26.AccessibleDescription = null;
            this.graphicArrow26.AccessibleName = null;
            resources.ApplyResources(this.graphicArrow26, "graphicArrow26");
            this.graphicArrow26.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow26.ArrowHeadLength = 10;
            this.graphicArrow26.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.BOTH;
            this.graphicArrow26.ArrowHeadWidth = 9;
            this.graphicArrow26.ArrowLabel = null;
            this.graphicArrow26.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.VERTICAL;
            this.graphicArrow26.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.LINE;
            this.graphicArrow26.ArrowWidth = 1;
            this.graphicArrow26.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow26.BackgroundImage = null;
            this.graphicArrow26.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow26.Image")));
            this.graphicArrow26.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CenterMiddle;
            this.graphicArrow26.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CenterMiddle;
            this.graphicArrow26.Name = "graphicArrow26";
            // 
            // graphicFrame8
            // 
            this.graphicFrame8.AccessibleDescription = null;
            this.graphicFrame8.AccessibleName = null;
            resources.ApplyResources(this.graphicFrame8, "graphicFrame8");
            this.graphicFrame8.BackColor = System.Drawing.Color.LightGray;
            this.graphicFrame8.BackgroundImage = null;
            this.graphicFrame8.Font = null;
            this.graphicFrame8.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame8.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.LINE;
            this.graphicFrame8.FrameText = "";
            this.graphicFrame8.Name = "graphicFrame8";
            this.graphicFrame8.ShowCross = false;
            this.graphicFrame8.TabStop = false;
            // 
            // graphicArrow10
            // 
            this.graphicArrow10.AccessibleDescription = null;
            this.graphicArrow10.AccessibleName = null;
            resources.ApplyResources(this.graphicArrow10, "graphicArrow10");
            this.graphicArrow10.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow10.ArrowHeadLength = 10;
            this.graphicArrow10.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.BOTH;
            this.graphicArrow10.ArrowHeadWidth = 9;
            this.graphicArrow10.ArrowLabel = null;
            this.graphicArrow10.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.VERTICAL;
            this.graphicArrow10.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.LINE;
            this.graphicArrow10.ArrowWidth = 1;
            this.graphicArrow10.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow10.BackgroundImage = null;
            this.graphicArrow10.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow10.Image")));
            this.graphicArrow10.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CenterMiddle;
            this.graphicArrow10.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CenterMiddle;
            this.graphicArrow10.Name = "graphicArrow10";
            // 
            // panel3
            // 
            this.panel3.AccessibleDescription = null;
            this.panel3.AccessibleName = null;
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.BackgroundImage = null;
            this.panel3.Controls.Add(this.label12);
            this.panel3.Controls.Add(this.subParaFullTextBox2);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Controls.Add(this.graphicArrow13);
            this.panel3.Controls.Add(this.graphicArrow9);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.graphicFrame4);
            this.panel3.Font = null;
            this.panel3.Name = "panel3";
            // 
            // label12
            // 
            this.label12.AccessibleDescription = null;
            this.label12.AccessibleName = null;
            resources.ApplyResources(this.label12, "label12");
            this.label12.BackColor = System.Drawing.Color.LightGray;
            this.label12.Font = null;
            this.label12.Name = "label12";
            // 
            // subParaFullTextBox2
            // 
            this.subParaFullTextBox2.AccessibleDescription = null;
            this.subParaFullTextBox2.AccessibleName = null;
            resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
            this.subParaFullTextBox2.AutoArrange = false;
            this.subParaFullTextBox2.BackColor = System.Drawing.Color.LightGray;
            this.subParaFullTextBox2.BackgroundImage = null;
            this.subParaFullTextBox2.F1Enable = true;
            this.subParaFullTextBox2.Font = null;
            this.subParaFullTextBox2.IdPara = "855";
            this.subParaFullTextBox2.IdSubPara = "0";
            this.subParaFullTextBox2.Name = "subParaFullTextBox2";
            this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox2.TextBox
            // 
            this.subParaFullTextBox2.TextBox.AccessibleDescription = null;
            this.subParaFullTextBox2.TextBox.AccessibleName = null;
            this.subParaFullTextBox2.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox2.TextBox.Anchor")));
            this.subParaFullTextBox2.TextBox.BackgroundImage = null;
            this.subParaFullTextBox2.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox2.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox2.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox2.TextBox.Dock")));
            this.subParaFullTextBox2.TextBox.Font = null;
            this.subParaFullTextBox2.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox2.TextBox.ImeMode")));
            this.subParaFullTextBox2.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox2.TextBox.Location")));
            this.subParaFullTextBox2.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox2.TextBox.MaxLength")));
            this.subParaFullTextBox2.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox2.TextBox.Multiline")));
            this.subParaFullTextBox2.TextBox.Name = "textBox1";
            this.subParaFullTextBox2.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox2.TextBox.PasswordChar")));
            this.subParaFullTextBox2.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox2.TextBox.RightToLeft")));
            this.subParaFullTextBox2.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox2.TextBox.ScrollBars")));
            this.subParaFullTextBox2.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox2.TextBox.Size")));
            this.subParaFullTextBox2.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox2.TextBox.TabIndex")));
            this.subParaFullTextBox2.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox2.TextBox.TextAlign")));
            this.subParaFullTextBox2.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox2.TextBox.WordWrap")));
            this.subParaFullTextBox2.Timer_Enabled = false;
            this.subParaFullTextBox2.ToolTipEnable = true;
            // 
            // label11
            // 
            this.label11.AccessibleDescription = null;
            this.label11.AccessibleName = null;
            resources.ApplyResources(this.label11, "label11");
            this.label11.BackColor = System.Drawing.Color.LightGray;
            this.label11.Font = null;
            this.label11.Name = "label11";
            // 
            // graphicArrow13
            // 
            this.graphicArrow13.AccessibleDescription = null;
            this.graphicArrow13.AccessibleName = null;
            resources.ApplyResources(this.graphicArrow13, "graphicArrow13");
            this.graphicArrow13.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow13.ArrowHeadLength = 10;
            this.graphicArrow13.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.NONE;
            this.graphicArrow13.ArrowHeadWidth = 9;
            this.graphicArrow13.ArrowLabel = null;
            this.graphicArrow13.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.VERTICAL;
            this.graphicArrow13.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.LINE;
            this.graphicArrow13.ArrowWidth = 1;
            this.graphicArrow13.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow13.BackgroundImage = null;
            this.graphicArrow13.Font = null;
            this.graphicArrow13.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow13.Image")));
            this.graphicArrow13.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CenterMiddle;
            this.graphicArrow13.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CenterMiddle;
            this.graphicArrow13.Name = "graphicArrow13";
            this.graphicArrow13.TabStop = false;
            // 
            // graphicArrow9
            // 
            this.graphicArrow9.AccessibleDescription = null;
            this.graphicArrow9.AccessibleName = null;
            resources.ApplyResources(this.graphicArrow9, "graphicArrow9");
            this.graphicArrow9.ArrowColor = System.Drawing.Color.Gray;
            this.graphicArrow9.ArrowHeadLength = 10;
            this.graphicArrow9.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.NONE;
            this.graphicArrow9.ArrowHeadWidth = 9;
            this.graphicArrow9.ArrowLabel = null;
            this.graphicArrow9.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.HORIZONTAL;
            this.graphicArrow9.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.LINE;
            this.graphicArrow9.ArrowWidth = 1;
            this.graphicArrow9.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow9.BackgroundImage = null;
            this.graphicArrow9.Font = null;
            this.graphicArrow9.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow9.Image")));
            this.graphicArrow9.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CenterMiddle;
            this.graphicArrow9.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CenterMiddle;
            this.graphicArrow9.Name = "graphicArrow9";
            this.graphicArrow9.TabStop = false;
            // 
            // label9
            // 
            this.label9.AccessibleDescription = null;
            this.label9.AccessibleName = null;
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // graphicFrame4
            // 
            this.graphicFrame4.AccessibleDescription = null;
            this.graphicFrame4.AccessibleName = null;
            resources.ApplyResources(this.graphicFrame4, "graphicFrame4");
            this.graphicFrame4.BackColor = System.Drawing.Color.LightGray;
            this.graphicFrame4.BackgroundImage = null;
            this.graphicFrame4.Font = null;
            this.graphicFrame4.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame4.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.LINE;
            this.graphicFrame4.FrameText = "";
            this.graphicFrame4.Name = "graphicFrame4";
            this.graphicFrame4.ShowCross = false;
            this.graphicFrame4.TabStop = false;
            // 
            // graphicArrow8
            // 
            this.graphicArrow8.AccessibleDescription = null;
            this.graphicArrow8.AccessibleName = null;
            resources.ApplyResources(this.graphicArrow8, "graphicArrow8");
            this.graphicArrow8.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow8.ArrowHeadLength = 10;
            this.graphicArrow8.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.NONE;
            this.graphicArrow8.ArrowHeadWidth = 9;
            this.graphicArrow8.ArrowLabel = null;
            this.graphicArrow8.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.VERTICAL;
            this.graphicArrow8.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.LINE;
            this.graphicArrow8.ArrowWidth = 1;
            this.graphicArrow8.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow8.BackgroundImage = null;
            this.graphicArrow8.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow8.Image")));
            this.graphicArrow8.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CenterMiddle;
            this.graphicArrow8.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CenterMiddle;
            this.graphicArrow8.Name = "graphicArrow8";
            // 
            // panel2
            // 
            this.panel2.AccessibleDescription = null;
            this.panel2.AccessibleName = null;
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackgroundImage = null;
            this.panel2.Controls.Add(this.label23);
            this.panel2.Controls.Add(this.subParaFullTextBox4);
            this.panel2.Controls.Add(this.label22);
            this.panel2.Controls.Add(this.graphicArrow11);
            this.panel2.Controls.Add(this.graphicArrow7);
            this.panel2.Controls.Add(this.label21);
            this.panel2.Controls.Add(this.graphicFrame9);
            this.panel2.Font = null;
            this.panel2.Name = "panel2";
            // 
            // label23
            // 
            this.label23.AccessibleDescription = null;
            this.label23.AccessibleName = null;
            resources.ApplyResources(this.label23, "label23");
            this.label23.BackColor = System.Drawing.Color.LightGray;
            this.label23.Font = null;
            this.label23.Name = "label23";
            // 
            // subParaFullTextBox4
            // 
            this.subParaFullTextBox4.AccessibleDescription = null;
            this.subParaFullTextBox4.AccessibleName = null;
            resources.ApplyResources(this.subParaFullTextBox4, "subParaFullTextBox4");
            this.subParaFullTextBox4.AutoArrange = false;
            this.subParaFullTextBox4.BackColor = System.Drawing.Color.LightGray;
            this.subParaFullTextBox4.BackgroundImage = null;
            this.subParaFullTextBox4.F1Enable = true;
            this.subParaFullTextBox4.Font = null;
            this.subParaFullTextBox4.IdPara = "854";
            this.subParaFullTextBox4.IdSubPara = "0";
            this.subParaFullTextBox4.Name = "subParaFullTextBox4";
            this.subParaFullTextBox4.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox4.TextBox
            // 
            this.subParaFullTextBox4.TextBox.AccessibleDescription = null;
            this.subParaFullTextBox4.TextBox.AccessibleName = null;
            this.subParaFullTextBox4.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox4.TextBox.Anchor")));
            this.subParaFullTextBox4.TextBox.BackgroundImage = null;
            this.subParaFullTextBox4.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox4.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox4.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox4.TextBox.Dock")));
            this.subParaFullTextBox4.TextBox.Font = null;
            this.subParaFullTextBox4.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox4.TextBox.ImeMode")));
            this.subParaFullTextBox4.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox4.TextBox.Location")));
            this.subParaFullTextBox4.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox4.TextBox.MaxLength")));
            this.subParaFullTextBox4.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox4.TextBox.Multiline")));
            this.subParaFullTextBox4.TextBox.Name = "textBox1";
            this.subParaFullTextBox4.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox4.TextBox.PasswordChar")));
            this.subParaFullTextBox4.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox4.TextBox.RightToLeft")));
            this.subParaFullTextBox4.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox4.TextBox.ScrollBars")));
            this.subParaFullTextBox4.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox4.TextBox.Size")));
            this.subParaFullTextBox4.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox4.TextBox.TabIndex")));
            this.subParaFullTextBox4.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox4.TextBox.TextAlign")));
            this.subParaFullTextBox4.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox4.TextBox.WordWrap")));
            this.subParaFullTextBox4.Timer_Enabled = false;
            this.subParaFullTextBox4.ToolTipEnable = true;
            // 
            // label22
            // 
            this.label22.AccessibleDescription = null;
            this.label22.AccessibleName = null;
            resources.ApplyResources(this.label22, "label22");
            this.label22.BackColor = System.Drawing.Color.LightGray;
            this.label22.Font = null;
            this.label22.Name = "label22";
            // 
            // graphicArrow11
            // 
            this.graphicArrow11.AccessibleDescription = null;
            this.graphicArrow11.AccessibleName = null;
            resources.ApplyResources(this.graphicArrow11, "graphicArrow11");
            this.graphicArrow11.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow11.ArrowHeadLength = 10;
            this.graphicArrow11.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.NONE;
            this.graphicArrow11.ArrowHeadWidth = 9;
            this.graphicArrow11.ArrowLabel = null;
            this.graphicArrow11.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.VERTICAL;
            this.graphicArrow11.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.LINE;
            this.graphicArrow11.ArrowWidth = 1;
            this.graphicArrow11.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow11.BackgroundImage = null;
            this.graphicArrow11.Font = null;
            this.graphicArrow11.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow11.Image")));
            this.graphicArrow11.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CenterMiddle;
            this.graphicArrow11.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CenterMiddle;
            this.graphicArrow11.Name = "graphicArrow11";
            this.graphicArrow11.TabStop = false;
            // 
            // graphicArrow7
            // 
            this.graphicArrow7.AccessibleDescription = null;
            this.graphicArrow7.AccessibleName = null;
            resources.ApplyResources(this.graphicArrow7, "graphicArrow7");
            this.graphicArrow7.ArrowColor = System.Drawing.Color.Gray;
            this.graphicArrow7.ArrowHeadLength = 10;
            this.graphicArrow7.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.NONE;
            this.graphicArrow7.ArrowHeadWidth = 9;
            this.graphicArrow7.ArrowLabel = null;
            this.graphicArrow7.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.HORIZONTAL;
            this.graphicArrow7.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.LINE;
            this.graphicArrow7.ArrowWidth = 1;
            this.graphicArrow7.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow7.BackgroundImage = null;
            this.graphicArrow7.Font = null;
            this.graphicArrow7.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow7.Image")));
            this.graphicArrow7.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CenterMiddle;
            this.graphicArrow7.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CenterMiddle;
            this.graphicArrow7.Name = "graphicArrow7";
            this.graphicArrow7.TabStop = false;
            // 
            // label21
            // 
            this.label21.AccessibleDescription = null;
            this.label21.AccessibleName = null;
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // graphicFrame9
            // 
            this.graphicFrame9.AccessibleDescription = null;
            this.graphicFrame9.AccessibleName = null;
            resources.ApplyResources(this.graphicFrame9, "graphicFrame9");
            this.graphicFrame9.BackColor = System.Drawing.Color.LightGray;
            this.graphicFrame9.BackgroundImage = null;
            this.graphicFrame9.Font = null;
            this.graphicFrame9.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame9.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.LINE;
            this.graphicFrame9.FrameText = "";
            this.graphicFrame9.Name = "graphicFrame9";
            this.graphicFrame9.ShowCross = false;
            this.graphicFrame9.TabStop = false;
            // 
            // graphicArrow33
            // 
            this.graphicArrow33.AccessibleDescription = null;
            this.graphicArrow33.AccessibleName = null;
            resources.ApplyResources(this.graphicArrow33, "graphicArrow33");
            this.graphicArrow33.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow33.ArrowHeadLength = 10;
            this.graphicArrow33.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.BACKWARD;
            this.graphicArrow33.ArrowHeadWidth = 9;
            this.graphicArrow33.ArrowLabel = null;
            this.graphicArrow33.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.HORIZONTAL;
            this.graphicArrow33.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.LINE;
            this.graphicArrow33.ArrowWidth = 1;
            this.graphicArrow33.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow33.BackgroundImage = null;
            this.graphicArrow33.Font = null;
            this.graphicArrow33.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow33.Image")));
            this.graphicArrow33.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CenterMiddle;
            this.graphicArrow33.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.RightAbove;
            this.graphicArrow33.Name = "graphicArrow33";
            // 
            // graphicArrow32
            // 
            this.graphicArrow32.AccessibleDescription = null;
            this.graphicArrow32.AccessibleName = null;
            resources.ApplyResources(this.graphicArrow32, "graphicArrow32");
            this.graphicArrow32.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow32.ArrowHeadLength = 10;
            this.graphicArrow32.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.BACKWARD;
            this.graphicArrow32.ArrowHeadWidth = 9;
            this.graphicArrow32.ArrowLabel = null;
            this.graphicArrow32.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.HORIZONTAL;
            this.graphicArrow32.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.LINE;
            this.graphicArrow32.ArrowWidth = 1;
            this.graphicArrow32.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow32.BackgroundImage = null;
            this.graphicArrow32.Font = null;
            this.graphicArrow32.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow32.Image")));
            this.graphicArrow32.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CenterMiddle;
            this.graphicArrow32.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.RightAbove;
            this.graphicArrow32.Name = "graphicArrow32";
            // 
            // graphicArrow31
            // 
            this.graphicArrow31.AccessibleDescription = null;
            this.graphicArrow31.AccessibleName = null;
            resources.ApplyResources(this.graphicArrow31, "graphicArrow31");
            this.graphicArrow31.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow31.ArrowHeadLength = 10;
            this.graphicArrow31.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.BACKWARD;
            this.graphicArrow31.ArrowHeadWidth = 9;
            this.graphicArrow31.ArrowLabel = null;
            this.graphicArrow31.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.HORIZONTAL;
            this.graphicArrow31.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.LINE;
            this.graphicArrow31.ArrowWidth = 1;
            this.graphicArrow31.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow31.BackgroundImage = null;
            this.graphicArrow31.Font = null;
            this.graphicArrow31.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow31.Image")));
            this.graphicArrow31.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CenterMiddle;
            this.graphicArrow31.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.RightAbove;
            this.graphicArrow31.Name = "graphicArrow31";
            // 
            // graphicArrow30
            // 
            this.graphicArrow30.AccessibleDescription = null;
            this.graphicArrow30.AccessibleName = null;
            resources.ApplyResources(this.graphicArrow30, "graphicArrow30");
            this.graphicArrow30.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow30.ArrowHeadLength = 10;
            this.graphicArrow30.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.BACKWARD;
            this.graphicArrow30.ArrowHeadWidth = 9;
            this.graphicArrow30.ArrowLabel = null;
            this.graphicArrow30.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.HORIZONTAL;
            this.graphicArrow30.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.LINE;
            this.graphicArrow30.ArrowWidth = 1;
            this.graphicArrow30.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow30.BackgroundImage = null;
            this.graphicArrow30.Font = null;
            this.graphicArrow30.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow30.Image")));
            this.graphicArrow30.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CenterMiddle;
            this.graphicArrow30.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.RightAbove;
            this.graphicArrow30.Name = "graphicArrow30";
            // 
            // graphicArrow29
            // 
            this.graphicArrow29.AccessibleDescription = null;
            this.graphicArrow29.AccessibleName = null;
            resources.ApplyResources(this.graphicArrow29, "graphicArrow29");
            this.graphicArrow29.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow29.ArrowHeadLength = 10;
            this.graphicArrow29.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.BACKWARD;
            this.graphicArrow29.ArrowHeadWidth = 9;
            this.graphicArrow29.ArrowLabel = null;
            this.graphicArrow29.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.HORIZONTAL;
            this.graphicArrow29.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.LINE;
            this.graphicArrow29.ArrowWidth = 1;
            this.graphicArrow29.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow29.BackgroundImage = null;
            this.graphicArrow29.Font = null;
            this.graphicArrow29.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow29.Image")));
            this.graphicArrow29.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CenterMiddle;
            this.graphicArrow29.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.RightAbove;
            this.graphicArrow29.Name = "graphicArrow29";
            // 
            // graphicArrow27
            // 
            this.graphicArrow27.AccessibleDescription = null;
            this.graphicArrow27.AccessibleName = null;
            resources.ApplyResources(this.graphicArrow27, "graphicArrow27");
            this.graphicArrow27.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow27.ArrowHeadLength = 10;
            this.graphicArrow27.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.BOTH;
            this.graphicArrow27.ArrowHeadWidth = 9;
            this.graphicArrow27.ArrowLabel = null;
            this.graphicArrow27.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.VERTICAL;
            this.graphicArrow27.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.LINE;
            this.graphicArrow27.ArrowWidth = 1;
            this.graphicArrow27.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow27.BackgroundImage = null;
            this.graphicArrow27.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow27.Image")));
            this.graphicArrow27.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CenterMiddle;
            this.graphicArrow27.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CenterMiddle;
            this.graphicArrow27.Name = "graphicArrow27";
            // 
            // graphicArrow25
            // 
            this.graphicArrow25.AccessibleDescription = null;
            this.graphicArrow25.AccessibleName = null;
            resources.ApplyResources(this.graphicArrow25, "graphicArrow25");
            this.graphicArrow25.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow25.ArrowHeadLength = 10;
            this.graphicArrow25.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.BOTH;
            this.graphicArrow25.ArrowHeadWidth = 9;
            this.graphicArrow25.ArrowLabel = null;
            this.graphicArrow25.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.VERTICAL;
            this.graphicArrow25.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.LINE;
            this.graphicArrow25.ArrowWidth = 1;
            this.graphicArrow25.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow25.BackgroundImage = null;
            this.graphicArrow25.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow25.Image")));
            this.graphicArrow25.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CenterMiddle;
            this.graphicArrow25.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CenterMiddle;
            this.graphicArrow25.Name = "graphicArrow25";
            // 
            // graphicArrow24
            // 
            this.graphicArrow24.AccessibleDescription = null;
            this.graphicArrow24.AccessibleName = null;
            resources.ApplyResources(this.graphicArrow24, "graphicArrow24");
            this.graphicArrow24.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow24.ArrowHeadLength = 10;
            this.graphicArrow24.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.BOTH;
            this.graphicArrow24.ArrowHeadWidth = 9;
            this.graphicArrow24.ArrowLabel = null;
            this.graphicArrow24.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.VERTICAL;
            this.graphicArrow24.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.LINE;
            this.graphicArrow24.ArrowWidth = 1;
            this.graphicArrow24.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow24.BackgroundImage = null;
            this.graphicArrow24.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow24.Image")));
            this.graphicArrow24.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CenterMiddle;
            this.graphicArrow24.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CenterMiddle;
            this.graphicArrow24.Name = "graphicArrow24";
            // 
            // graphicArrow23
            // 
            this.graphicArrow23.AccessibleDescription = null;
            this.graphicArrow23.AccessibleName = null;
            resources.ApplyResources(this.graphicArrow23, "graphicArrow23");
            this.graphicArrow23.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow23.ArrowHeadLength = 10;
            this.graphicArrow23.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.BOTH;
            this.graphicArrow23.ArrowHeadWidth = 9;
            this.graphicArrow23.ArrowLabel = null;
            this.graphicArrow23.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.VERTICAL;
            this.graphicArrow23.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.LINE;
            this.graphicArrow23.ArrowWidth = 1;
            this.graphicArrow23.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow23.BackgroundImage = null;
            this.graphicArrow23.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow23.Image")));
            this.graphicArrow23.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CenterMiddle;
            this.graphicArrow23.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CenterMiddle;
            this.graphicArrow23.Name = "graphicArrow23";
            // 
            // graphicFrame14
            // 
            this.graphicFrame14.AccessibleDescription = null;
            this.graphicFrame14.AccessibleName = null;
            resources.ApplyResources(this.graphicFrame14, "graphicFrame14");
            this.graphicFrame14.BackgroundImage = null;
            this.graphicFrame14.Font = null;
            this.graphicFrame14.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame14.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.DOTTED;
            this.graphicFrame14.FrameText = "";
            this.graphicFrame14.Name = "graphicFrame14";
            this.graphicFrame14.ShowCross = false;
            this.graphicFrame14.TabStop = false;
            // 
            // graphicArrow22
            // 
            this.graphicArrow22.AccessibleDescription = null;
            this.graphicArrow22.AccessibleName = null;
            resources.ApplyResources(this.graphicArrow22, "graphicArrow22");
            this.graphicArrow22.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow22.ArrowHeadLength = 10;
            this.graphicArrow22.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.BOTH;
            this.graphicArrow22.ArrowHeadWidth = 9;
            this.graphicArrow22.ArrowLabel = null;
            this.graphicArrow22.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.VERTICAL;
            this.graphicArrow22.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.LINE;
            this.graphicArrow22.ArrowWidth = 1;
            this.graphicArrow22.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow22.BackgroundImage = null;
            this.graphicArrow22.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow22.Image")));
            this.graphicArrow22.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CenterMiddle;
            this.graphicArrow22.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CenterMiddle;
            this.graphicArrow22.Name = "graphicArrow22";
            // 
            // graphicFrame11
            // 
            this.graphicFrame11.AccessibleDescription = null;
            this.graphicFrame11.AccessibleName = null;
            resources.ApplyResources(this.graphicFrame11, "graphicFrame11");
            this.graphicFrame11.BackgroundImage = null;
            this.graphicFrame11.Font = null;
            this.graphicFrame11.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame11.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.DOTTED;
            this.graphicFrame11.FrameText = "";
            this.graphicFrame11.Name = "graphicFrame11";
            this.graphicFrame11.ShowCross = false;
            this.graphicFrame11.TabStop = false;
            // 
            // graphicArrow19
            // 
            this.graphicArrow19.AccessibleDescription = null;
            this.graphicArrow19.AccessibleName = null;
            resources.ApplyResources(this.graphicArrow19, "graphicArrow19");
            this.graphicArrow19.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow19.ArrowHeadLength = 10;
            this.graphicArrow19.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.BOTH;
            this.graphicArrow19.ArrowHeadWidth = 9;
            this.graphicArrow19.ArrowLabel = null;
            this.graphicArrow19.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.VERTICAL;
            this.graphicArrow19.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.LINE;
            this.graphicArrow19.ArrowWidth = 1;
            this.graphicArrow19.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow19.BackgroundImage = null;
            this.graphicArrow19.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow19.Image")));
            this.graphicArrow19.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CenterMiddle;
            this.graphicArrow19.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CenterMiddle;
            this.graphicArrow19.Name = "graphicArrow19";
            // 
            // graphicFrame7
            // 
            this.graphicFrame7.AccessibleDescription = null;
            this.graphicFrame7.AccessibleName = null;
            resources.ApplyResources(this.graphicFrame7, "graphicFrame7");
            this.graphicFrame7.BackgroundImage = null;
            this.graphicFrame7.Font = null;
            this.graphicFrame7.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame7.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.DOTTED;
            this.graphicFrame7.FrameText = "";
            this.graphicFrame7.Name = "graphicFrame7";
            this.graphicFrame7.ShowCross = false;
            this.graphicFrame7.TabStop = false;
            // 
            // graphicFrame6
            // 
            this.graphicFrame6.AccessibleDescription = null;
            this.graphicFrame6.AccessibleName = null;
            resources.ApplyResources(this.graphicFrame6, "graphicFrame6");
            this.graphicFrame6.BackgroundImage = null;
            this.graphicFrame6.Font = null;
            this.graphicFrame6.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame6.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.DOTTED;
            this.graphicFrame6.FrameText = "";
            this.graphicFrame6.Name = "graphicFrame6";
            this.graphicFrame6.ShowCross = false;
            this.graphicFrame6.TabStop = false;
            // 
            // graphicFrame3
            // 
            this.graphicFrame3.AccessibleDescription = null;
            this.graphicFrame3.AccessibleName = null;
            resources.ApplyResources(this.graphicFrame3, "graphicFrame3");
            this.graphicFrame3.BackgroundImage = null;
            this.graphicFrame3.Font = null;
            this.graphicFrame3.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame3.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.DOTTED;
            this.graphicFrame3.FrameText = "";
            this.graphicFrame3.Name = "graphicFrame3";
            this.graphicFrame3.ShowCross = false;
            this.graphicFrame3.TabStop = false;
            // 
            // label27
            // 
            this.label27.AccessibleDescription = null;
            this.label27.AccessibleName = null;
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // label28
            // 
            this.label28.AccessibleDescription = null;
            this.label28.AccessibleName = null;
            resources.ApplyResources(this.label28, "label28");
            this.label28.BackColor = System.Drawing.Color.LightGray;
            this.label28.Font = null;
            this.label28.Name = "label28";
            // 
            // callParaAppli_Button12
            // 
            this.callParaAppli_Button12.AccessibleDescription = null;
            this.callParaAppli_Button12.AccessibleName = null;
            resources.ApplyResources(this.callParaAppli_Button12, "callParaAppli_Button12");
            this.callParaAppli_Button12.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button12.BackgroundImage = null;
            this.callParaAppli_Button12.Font = null;
            this.callParaAppli_Button12.Guid = "d57d3111-659a-4a15-81c6-3d68495d875f";
            this.callParaAppli_Button12.Name = "callParaAppli_Button12";
            // 
            // graphicFrame13
            // 
            this.graphicFrame13.AccessibleDescription = null;
            this.graphicFrame13.AccessibleName = null;
            resources.ApplyResources(this.graphicFrame13, "graphicFrame13");
            this.graphicFrame13.BackColor = System.Drawing.Color.LightGray;
            this.graphicFrame13.BackgroundImage = null;
            this.graphicFrame13.Font = null;
            this.graphicFrame13.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame13.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.LINE;
            this.graphicFrame13.FrameText = "";
            this.graphicFrame13.Name = "graphicFrame13";
            this.graphicFrame13.ShowCross = false;
            this.graphicFrame13.TabStop = false;
            // 
            // graphicArrow3
            // 
            this.graphicArrow3.AccessibleDescription = null;
            this.graphicArrow3.AccessibleName = null;
            resources.ApplyResources(this.graphicArrow3, "graphicArrow3");
            this.graphicArrow3.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow3.ArrowHeadLength = 10;
            this.graphicArrow3.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.BOTH;
            this.graphicArrow3.ArrowHeadWidth = 9;
            this.graphicArrow3.ArrowLabel = null;
            this.graphicArrow3.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.VERTICAL;
            this.graphicArrow3.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.LINE;
            this.graphicArrow3.ArrowWidth = 1;
            this.graphicArrow3.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow3.BackgroundImage = null;
            this.graphicArrow3.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow3.Image")));
            this.graphicArrow3.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CenterMiddle;
            this.graphicArrow3.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CenterMiddle;
            this.graphicArrow3.Name = "graphicArrow3";
            // 
            // label13
            // 
            this.label13.AccessibleDescription = null;
            this.label13.AccessibleName = null;
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label14
            // 
            this.label14.AccessibleDescription = null;
            this.label14.AccessibleName = null;
            resources.ApplyResources(this.label14, "label14");
            this.label14.BackColor = System.Drawing.Color.LightGray;
            this.label14.Font = null;
            this.label14.Name = "label14";
            // 
            // callParaAppli_Button6
            // 
            this.callParaAppli_Button6.AccessibleDescription = null;
            this.callParaAppli_Button6.AccessibleName = null;
            resources.ApplyResources(this.callParaAppli_Button6, "callParaAppli_Button6");
            this.callParaAppli_Button6.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button6.BackgroundImage = null;
            this.callParaAppli_Button6.Font = null;
            this.callParaAppli_Button6.Guid = "e0308e81-dd49-487d-8a01-94cf86d3e462";
            this.callParaAppli_Button6.Name = "callParaAppli_Button6";
            // 
            // graphicFrame5
            // 
            this.graphicFrame5.AccessibleDescription = null;
            this.graphicFrame5.AccessibleName = null;
            resources.ApplyResources(this.graphicFrame5, "graphicFrame5");
            this.graphicFrame5.BackColor = System.Drawing.Color.LightGray;
            this.graphicFrame5.BackgroundImage = null;
            this.graphicFrame5.Font = null;
            this.graphicFrame5.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame5.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.LINE;
            this.graphicFrame5.FrameText = "";
            this.graphicFrame5.Name = "graphicFrame5";
            this.graphicFrame5.ShowCross = false;
            this.graphicFrame5.TabStop = false;
            // 
            // label7
            // 
            this.label7.AccessibleDescription = null;
            this.label7.AccessibleName = null;
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label10
            // 
            this.label10.AccessibleDescription = null;
            this.label10.AccessibleName = null;
            resources.ApplyResources(this.label10, "label10");
            this.label10.BackColor = System.Drawing.Color.LightGray;
            this.label10.Font = null;
            this.label10.Name = "label10";
            // 
            // callParaAppli_Button1
            // 
            this.callParaAppli_Button1.AccessibleDescription = null;
            this.callParaAppli_Button1.AccessibleName = null;
            resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
            this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button1.BackgroundImage = null;
            this.callParaAppli_Button1.Font = null;
            this.callParaAppli_Button1.Guid = "e0308e81-dd49-487d-8a01-94cf86d3e462";
            this.callParaAppli_Button1.Name = "callParaAppli_Button1";
            // 
            // graphicFrame1
            // 
            this.graphicFrame1.AccessibleDescription = null;
            this.graphicFrame1.AccessibleName = null;
            resources.ApplyResources(this.graphicFrame1, "graphicFrame1");
            this.graphicFrame1.BackColor = System.Drawing.Color.LightGray;
            this.graphicFrame1.BackgroundImage = null;
            this.graphicFrame1.Font = null;
            this.graphicFrame1.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame1.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.LINE;
            this.graphicFrame1.FrameText = "";
            this.graphicFrame1.Name = "graphicFrame1";
            this.graphicFrame1.ShowCross = false;
            this.graphicFrame1.TabStop = false;
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // CDx_Feedforward_CDB2000
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Entry mask for feedforward for CDB2000";
            this.DesignedBy = "Jane Doe";
            this.DesignedFor = "CDB2000";
            this.Font = null;
            this.Guid = new System.Guid("9bc774b2-95f6-4541-9dc9-f5f76573e60d");
            this.Name = "CDx_Feedforward_CDB2000";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        
      
        
    }
}
