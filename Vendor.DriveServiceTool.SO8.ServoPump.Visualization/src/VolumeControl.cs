/*
 * Shows a panel of controls bound to drive parameters next to a ParaView, and keeps a
 * multi-position switch in step with subindex 8 of parameter 2840. Init builds the controls and
 * hands paraView1 to the base as the application's view. It then reads the parameter once and
 * starts a one-second timer whose ticks repeat that read through CheckCalculationSource. Each read
 * resolves the device and its parameter set from LinkObject again, and calcSourceOld lets the
 * switch move only when the value changes. When the view shuts down, its AfterShutDown handler
 * stops the timer controller and clears the field, which ends the polling.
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

namespace Vendor.DriveServiceTool.SO8.ServoPump.Visualization
{
    /// <summary>
    /// Application which emulates the pressure limitation entry mask.
    /// </summary>
    /// <remarks>
    /// As of ALVERO version 2.32, this application needs to explicitly stop the view's background
    /// thread when dialog is closed. For more information refer to IParaViewHandler.
    /// </remarks>
    public class VolumeControl : SignedAppli
    {
        /// <summary>
        /// HYD_Cfg is the parameter number read by CheckCalculationSource. The same 2840 appears as
        /// IdPara on subParaComboBox3 and subParaSwitchMulti2.
        /// </summary>
        public enum ParameterList : int { HYD_Cfg = 2840 }
        /// <summary>
        /// These are the values of subindex 8 of that parameter. MEAS maps to switch position 0 and
        /// CYL to position 1.
        /// </summary>
        public enum HYD_QActCalc_values : int { MEAS = 0, CYL = 1 }

        /// <summary>
        /// Both are looked up again on every check, so they follow the current link instead of
        /// holding what was found at start.
        /// </summary>
        private IParaDevice device;
        private IParaSet     paraSet;

        // ActivateAllowed timer
        private ITimerController ActivateAllowedTimer;

        // previously applied state
        private long calcSourceOld;

        /// <summary>
        /// Owns the poll timer, so Dispose releases it together with this container.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ParaView paraView1;
        private Panel panel1;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private GraphicArrow graphicArrow4;
        private GraphicArrow graphicArrow3;
        private GraphicArrow graphicArrow13;
        private Label label4;
        private SubParaFullTextBox subParaFullTextBox1;
        private Label label13;
        private SubParaSwitchMulti subParaSwitchMulti2;
        private GraphicArrow graphicArrow23;
        private Label label6;
        private SubParaFullTextBox subParaFullTextBox5;
        private SubParaFullTextBox subParaFullTextBox8;
        private GraphicArrow graphicArrow16;
        private GraphicArrow graphicArrow10;
        private GraphicArrow graphicArrow5;
        private CallParaAppli_Button callParaAppli_Button5;
        private GraphicArrow graphicArrow14;
        private GraphicFrame graphicFrame3;
        private GraphicArrow graphicArrow15;
        private GraphicArrow graphicArrow17;
        private Label label15;
        private CallParaAppli_Button callParaAppli_Button4;
        private Label label14;
        private CallParaAppli_Button callParaAppli_Button9;
        private GraphicArrow graphicArrow21;
        private GraphicFrame graphicFrame1;
        private GraphicArrow graphicArrow22;
        private GraphicFrame graphicFrame6;
        private GraphicArrow graphicArrow31;
        private SubParaFullTextBox subParaFullTextBox12;
        private Label label8;
        private GraphicArrow graphicArrow30;
        private GraphicArrow graphicArrow29;
        private GraphicFrame graphicFrame5;
        private Label label2;
        private SubParaFullTextBox subParaFullTextBox11;
        private GraphicArrow graphicArrow28;
        private GraphicArrow graphicArrow27;
        private GraphicFrame graphicFrame2;
        private Label label26;
        private SubParaFullTextBox subParaFullTextBox17;
        private Label label25;
        private SubParaFullTextBox subParaFullTextBox16;
        private Label label17;
        private GraphicArrow graphicArrow26;
        private SubParaFullTextBox subParaFullTextBox15;
        private Label label12;
        private Label label10;
        private SubParaFullTextBox subParaFullTextBox14;
        private CallParaAppli_Button callParaAppli_Button1;
        private SubParaFullTextBox subParaFullTextBox13;
        private Label label9;
        private GraphicArrow graphicArrow25;
        private GraphicArrow graphicArrow24;
        private CallParaAppli_Button callParaAppli_Button6;
        private Label label1;
        private SubParaFullTextBox subParaFullTextBox2;
        private GraphicArrow graphicArrow6;
        private GraphicArrow graphicArrow7;
        private GraphicArrow graphicArrow8;
        private GraphicFrame graphicFrame4;
        private GraphicArrow graphicArrow1;
        private GraphicArrow graphicArrow2;
        private CallParaAppli_Button callParaAppli_Button3;
        private GraphicArrow graphicArrow34;
        private CallParaAppli_Button callParaAppli_Button2;
        private GraphicArrow graphicArrow33;
        private GraphicFrame graphicFrame7;
        private SubParaFullTextBox subParaFullTextBox19;
        private Label label19;
        private SubParaFullTextBox subParaFullTextBox18;
        private Label label11;
        private GraphicArrow graphicArrow32;
        private Label label5;
        private Label label3;
        private Label label7;
        private SubParaComboBox subParaComboBox3;

        /// <summary>
        /// Constructor of VolumeControl application. Provided for meta information only.
        /// </summary>
        public VolumeControl() : base()
        {
            // InitializeComponent runs after these assignments and sets Guid, DesignedBy and
            // DesignedFor again with its own values.
            Guid         = new Guid("8400d88c-b40c-4108-bc07-f71fc24eda17");
            Description  = "Pressure limitation entry mask.";
            DesignedBy   = "Alex Sample";
            DesignedFor  = "ServoOne";

            InitializeComponent();
        }

        /// <summary>
        /// Constructor of VolumeControl application.
        /// </summary>
        /// <param name="group">Parameter group.</param>
        public VolumeControl( IDmObject group ) : base( group )
        {
            // Unlike the parameterless constructor, this path also wires the view, makes the first
            // read and starts the timer.
            Init();
        }

        /// <summary>
        /// Constructor of VolumeControl application.
        /// </summary>
        /// <param name="args">
        /// Startup arguments.
        /// Args[0] must contain DriveSrserviceTool link to application's group.
        /// </param>
        public VolumeControl( String[] args ) : this( BService.Instance.Project.ChildAt( args[0] ) ) { }

        /// <summary>
        /// Application initialisation
        /// </summary>
        void Init()
        {

            InitializeComponent();

            // application's view
            ParaView = paraView1;
            paraView1.ParentControl = this;
            // This hook is the only place in this class that stops the timer controller.
            paraView1.AfterShutDown += new IParaViewHandler( paraView1_AfterShutDown );

            // -1 matches neither MEAS nor CYL, so a first read of 0 or 1 counts as a change and
            // positions the switch.
            calcSourceOld = -1;
            CheckCalculationSource();

            // The controller wraps the designer timer. Its Stop result is used by the tick handler
            // as a busy flag.
            ActivateAllowedTimer = BService.Instance.GetTimerController( timer_ActivateAllowedChecker, this );
            ActivateAllowedTimer.Start();
        }

        private void paraView1_AfterShutDown( IParaView view )
        {
            // Clearing the field makes a later tick return at once and keeps a running tick's
            // finally block from restarting the timer.
            if( ActivateAllowedTimer != null ) {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }

        #region Routines for 'Check if Activation allowed'
        
        private void GetActualDevice()
            { device = LinkObject.SearchBackward( typeof( IParaDevice ) ) as IParaDevice; }

        /// <summary>
        /// Throws if device is null. CheckCalculationSource catches that and logs a warning.
        /// </summary>
        private void GetParaSet()
            { paraSet = device.SearchFirst( typeof( IParaSet )) as IParaSet; }

        private void CheckCalculationSource()
        {
            try {
                // Guards against calls made before the controls exist.
                if( subParaComboBox3 == null ) return;

                GetActualDevice(); 
                GetParaSet();
                // [8u] selects subindex 8 of parameter 2840, the same pair bound to the combo box
                // and the switch.
                long calcSource = paraSet.Parameter( (uint)ParameterList.HYD_Cfg )[8u].AsInt;
                if( calcSource != calcSourceOld ) {
                    switch( calcSource ) {
                        case (long)HYD_QActCalc_values.MEAS: subParaSwitchMulti2.On = 0; break;
                        case (long)HYD_QActCalc_values.CYL:  subParaSwitchMulti2.On = 1; break;
                        // Any other value, for example 2, puts the switch at position 0, the same
                        // as MEAS.
                        default:                             subParaSwitchMulti2.On = 0; break;
                    }
                    // Stored only after a successful read, so a failed read leaves the old value
                    // and the next tick retries. Example: reads of 1, 1, 0 move the switch on the
                    // first and third tick only.
                    calcSourceOld = calcSource;
                }

            } catch(Exception e) {
                // Logs instead of rethrowing, so a failed read does not reach the tick handler's
                // ShowException.
                BService.Instance.MessageCollection.AddWarning( e );
            }
        }
        #endregion

        private void timer_ActivateAllowedChecker_Tick( object sender, EventArgs e )
        {
            // The controller is null after the view has shut down.
            if( this.ActivateAllowedTimer == null ) return;

            // Allow only single threaded access
            if (! this.ActivateAllowedTimer.Stop() ) return;

            // critical section
            try {
                CheckCalculationSource();

            } catch (Exception ex){
                BService.Instance.ShowException( ex, this );

            } finally {
                // Restarting in finally resumes polling even after a failure, but not once
                // shutdown has cleared the controller during the check.
                if( this.ActivateAllowedTimer != null )
                    this.ActivateAllowedTimer.Start();
            }       
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            // components is null only if InitializeComponent never ran.
            if( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the controls and lays them out from resources. The text boxes bind by
        /// IdPara/IdSubPara to subindices of parameters 2843, 2847 and 2851. subParaComboBox3 and
        /// subParaSwitchMulti2 both bind 2840/8, the combo box with a Timer_ms of 5000. The timer
        /// is created inside components with a 1000 ms interval and its Tick is wired here, while
        /// Init starts it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VolumeControl));
            this.paraView1 = new ParaView();
            this.panel1 = new Panel();
            this.label7 = new Label();
            this.subParaComboBox3 = new SubParaComboBox();
            this.label5 = new Label();
            this.label3 = new Label();
            this.callParaAppli_Button6 = new CallParaAppli_Button();
            this.label1 = new Label();
            this.subParaFullTextBox2 = new SubParaFullTextBox();
            this.graphicArrow6 = new GraphicArrow();
            this.graphicArrow7 = new GraphicArrow();
            this.graphicArrow8 = new GraphicArrow();
            this.graphicFrame4 = new GraphicFrame();
            this.graphicArrow1 = new GraphicArrow();
            this.graphicArrow2 = new GraphicArrow();
            this.callParaAppli_Button3 = new CallParaAppli_Button();
            this.graphicArrow34 = new GraphicArrow();
            this.callParaAppli_Button2 = new CallParaAppli_Button();
            this.graphicArrow33 = new GraphicArrow();
            this.graphicFrame7 = new GraphicFrame();
            this.subParaFullTextBox19 = new SubParaFullTextBox();
            this.label19 = new Label();
            this.subParaFullTextBox18 = new SubParaFullTextBox();
            this.label11 = new Label();
            this.graphicArrow32 = new GraphicArrow();
            this.graphicFrame6 = new GraphicFrame();
            this.graphicArrow31 = new GraphicArrow();
            this.subParaFullTextBox12 = new SubParaFullTextBox();
            this.label8 = new Label();
            this.graphicArrow30 = new GraphicArrow();
            this.graphicArrow29 = new GraphicArrow();
            this.graphicFrame5 = new GraphicFrame();
            this.label2 = new Label();
            this.subParaFullTextBox11 = new SubParaFullTextBox();
            this.graphicArrow28 = new GraphicArrow();
            this.graphicArrow27 = new GraphicArrow();
            this.graphicFrame2 = new GraphicFrame();
            this.label26 = new Label();
            this.subParaFullTextBox17 = new SubParaFullTextBox();
            this.label25 = new Label();
            this.subParaFullTextBox16 = new SubParaFullTextBox();
            this.label17 = new Label();
            this.graphicArrow26 = new GraphicArrow();
            this.subParaFullTextBox15 = new SubParaFullTextBox();
            this.label12 = new Label();
            this.label10 = new Label();
            this.subParaFullTextBox14 = new SubParaFullTextBox();
            this.callParaAppli_Button1 = new CallParaAppli_Button();
            this.subParaFullTextBox13 = new SubParaFullTextBox();
            this.label9 = new Label();
            this.graphicArrow25 = new GraphicArrow();
            this.graphicArrow24 = new GraphicArrow();
            this.graphicArrow23 = new GraphicArrow();
            this.label6 = new Label();
            this.subParaFullTextBox5 = new SubParaFullTextBox();
            this.subParaFullTextBox8 = new SubParaFullTextBox();
            this.graphicArrow16 = new GraphicArrow();
            this.graphicArrow10 = new GraphicArrow();
            this.graphicArrow5 = new GraphicArrow();
            this.callParaAppli_Button5 = new CallParaAppli_Button();
            this.graphicArrow14 = new GraphicArrow();
            this.graphicFrame3 = new GraphicFrame();
            this.graphicArrow15 = new GraphicArrow();
            this.graphicArrow17 = new GraphicArrow();
            this.label15 = new Label();
            this.callParaAppli_Button4 = new CallParaAppli_Button();
            this.label14 = new Label();
            this.callParaAppli_Button9 = new CallParaAppli_Button();
            this.graphicArrow21 = new GraphicArrow();
            this.graphicFrame1 = new GraphicFrame();
            this.graphicArrow22 = new GraphicArrow();
            this.graphicArrow4 = new GraphicArrow();
            this.graphicArrow3 = new GraphicArrow();
            this.graphicArrow13 = new GraphicArrow();
            this.label4 = new Label();
            this.subParaFullTextBox1 = new SubParaFullTextBox();
            this.label13 = new Label();
            this.subParaSwitchMulti2 = new SubParaSwitchMulti();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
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
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.subParaComboBox3);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.callParaAppli_Button6);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.subParaFullTextBox2);
            this.panel1.Controls.Add(this.graphicArrow6);
            this.panel1.Controls.Add(this.graphicArrow7);
            this.panel1.Controls.Add(this.graphicArrow8);
            this.panel1.Controls.Add(this.graphicFrame4);
            this.panel1.Controls.Add(this.graphicArrow1);
            this.panel1.Controls.Add(this.graphicArrow2);
            this.panel1.Controls.Add(this.callParaAppli_Button3);
            this.panel1.Controls.Add(this.graphicArrow34);
            this.panel1.Controls.Add(this.callParaAppli_Button2);
            this.panel1.Controls.Add(this.graphicArrow33);
            this.panel1.Controls.Add(this.graphicFrame7);
            this.panel1.Controls.Add(this.subParaFullTextBox19);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.subParaFullTextBox18);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.graphicArrow32);
            this.panel1.Controls.Add(this.graphicFrame6);
            this.panel1.Controls.Add(this.graphicArrow31);
            this.panel1.Controls.Add(this.subParaFullTextBox12);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.graphicArrow30);
            this.panel1.Controls.Add(this.graphicArrow29);
            this.panel1.Controls.Add(this.graphicFrame5);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.subParaFullTextBox11);
            this.panel1.Controls.Add(this.graphicArrow28);
            this.panel1.Controls.Add(this.graphicArrow27);
            this.panel1.Controls.Add(this.graphicFrame2);
            this.panel1.Controls.Add(this.label26);
            this.panel1.Controls.Add(this.subParaFullTextBox17);
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.subParaFullTextBox16);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.graphicArrow26);
            this.panel1.Controls.Add(this.subParaFullTextBox15);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.subParaFullTextBox14);
            this.panel1.Controls.Add(this.callParaAppli_Button1);
            this.panel1.Controls.Add(this.subParaFullTextBox13);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.graphicArrow25);
            this.panel1.Controls.Add(this.graphicArrow24);
            this.panel1.Controls.Add(this.graphicArrow23);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.subParaFullTextBox5);
            this.panel1.Controls.Add(this.subParaFullTextBox8);
            this.panel1.Controls.Add(this.graphicArrow16);
            this.panel1.Controls.Add(this.graphicArrow10);
            this.panel1.Controls.Add(this.graphicArrow5);
            this.panel1.Controls.Add(this.callParaAppli_Button5);
            this.panel1.Controls.Add(this.graphicArrow14);
            this.panel1.Controls.Add(this.graphicFrame3);
            this.panel1.Controls.Add(this.graphicArrow15);
            this.panel1.Controls.Add(this.graphicArrow17);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.callParaAppli_Button4);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.callParaAppli_Button9);
            this.panel1.Controls.Add(this.graphicArrow21);
            this.panel1.Controls.Add(this.graphicFrame1);
            this.panel1.Controls.Add(this.graphicArrow22);
            this.panel1.Controls.Add(this.graphicArrow4);
            this.panel1.Controls.Add(this.graphicArrow3);
            this.panel1.Controls.Add(this.graphicArrow13);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.subParaFullTextBox1);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.subParaSwitchMulti2);
            this.panel1.Name = "panel1";
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // subParaComboBox3
            // 
            resources.ApplyResources(this.subParaComboBox3, "subParaComboBox3");
            this.subParaComboBox3.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox3.ComboBox.Dock")));
            this.subParaComboBox3.ComboBox.FormattingEnabled = true;
            this.subParaComboBox3.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox3.ComboBox.Location")));
            this.subParaComboBox3.ComboBox.Name = "comboBox1";
            this.subParaComboBox3.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox3.ComboBox.Size")));
            this.subParaComboBox3.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox3.ComboBox.TabIndex")));
            this.subParaComboBox3.F1Enable = true;
            this.subParaComboBox3.IdPara = "2840";
            this.subParaComboBox3.IdSubPara = "8";
            this.subParaComboBox3.Name = "subParaComboBox3";
            this.subParaComboBox3.Timer_ms = 5000;
            this.subParaComboBox3.ToolTipEnable = true;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // callParaAppli_Button6
            // 
            this.callParaAppli_Button6.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button6, "callParaAppli_Button6");
            this.callParaAppli_Button6.Guid = "9ae48cee-99cf-4c54-b60f-ae55e4307e11";
            this.callParaAppli_Button6.Name = "callParaAppli_Button6";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // subParaFullTextBox2
            // 
            this.subParaFullTextBox2.AutoArrange = false;
            this.subParaFullTextBox2.BackColor = System.Drawing.SystemColors.Window;
            this.subParaFullTextBox2.F1Enable = true;
            this.subParaFullTextBox2.IdPara = "2851";
            this.subParaFullTextBox2.IdSubPara = "9";
            resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
            this.subParaFullTextBox2.Name = "subParaFullTextBox2";
            this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox2.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox2.TextBox.Dock")));
            this.subParaFullTextBox2.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox2.TextBox.Location")));
            this.subParaFullTextBox2.TextBox.Name = "textBox1";
            this.subParaFullTextBox2.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox2.TextBox.Size")));
            this.subParaFullTextBox2.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox2.TextBox.TabIndex")));
            this.subParaFullTextBox2.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox2.TextBox.TextAlign")));
            this.subParaFullTextBox2.Timer_Enabled = false;
            this.subParaFullTextBox2.ToolTipEnable = true;
            // 
            // graphicArrow6
            // 
            this.graphicArrow6.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow6.ArrowHeadLength = 10;
            this.graphicArrow6.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.End;
            this.graphicArrow6.ArrowHeadWidth = 9;
            this.graphicArrow6.ArrowLabel = null;
            this.graphicArrow6.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow6.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow6.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow6, "graphicArrow6");
            this.graphicArrow6.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow6.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow6.Image")));
            this.graphicArrow6.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow6.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow6.Name = "graphicArrow6";
            this.graphicArrow6.Signals = new ISignal[0];
            this.graphicArrow6.TabStop = false;
            // 
            // graphicArrow7
            // 
            this.graphicArrow7.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow7.ArrowHeadLength = 10;
            this.graphicArrow7.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.End;
            this.graphicArrow7.ArrowHeadWidth = 9;
            this.graphicArrow7.ArrowLabel = null;
            this.graphicArrow7.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow7.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow7.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow7, "graphicArrow7");
            this.graphicArrow7.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow7.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow7.Image")));
            this.graphicArrow7.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow7.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow7.Name = "graphicArrow7";
            this.graphicArrow7.Signals = new ISignal[0];
            this.graphicArrow7.TabStop = false;
            // 
            // graphicArrow8
            // 
            this.graphicArrow8.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow8.ArrowHeadLength = 10;
            this.graphicArrow8.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.End;
            this.graphicArrow8.ArrowHeadWidth = 9;
            this.graphicArrow8.ArrowLabel = null;
            this.graphicArrow8.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow8.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow8.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow8, "graphicArrow8");
            this.graphicArrow8.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow8.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow8.Image")));
            this.graphicArrow8.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow8.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow8.Name = "graphicArrow8";
            this.graphicArrow8.Signals = new ISignal[0];
            this.graphicArrow8.TabStop = false;
            // 
            // graphicFrame4
            // 
            this.graphicFrame4.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame4.FrameStyle = GraphicFrame.FrameStyleEnum.Solid;
            this.graphicFrame4.FrameText = "";
            resources.ApplyResources(this.graphicFrame4, "graphicFrame4");
            this.graphicFrame4.Name = "graphicFrame4";
            this.graphicFrame4.ShowCross = true;
            this.graphicFrame4.TabStop = false;
            // 
            // graphicArrow1
            // 
            this.graphicArrow1.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow1.ArrowHeadLength = 10;
            this.graphicArrow1.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.End;
            this.graphicArrow1.ArrowHeadWidth = 9;
            this.graphicArrow1.ArrowLabel = null;
            this.graphicArrow1.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow1.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow1.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow1, "graphicArrow1");
            this.graphicArrow1.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow1.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow1.Image")));
            this.graphicArrow1.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow1.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow1.Name = "graphicArrow1";
            this.graphicArrow1.Signals = new ISignal[0];
            this.graphicArrow1.TabStop = false;
            // 
            // graphicArrow2
            // 
            this.graphicArrow2.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow2.ArrowHeadLength = 10;
            this.graphicArrow2.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.None;
            this.graphicArrow2.ArrowHeadWidth = 9;
            this.graphicArrow2.ArrowLabel = null;
            this.graphicArrow2.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow2.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow2.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow2, "graphicArrow2");
            this.graphicArrow2.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow2.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow2.Image")));
            this.graphicArrow2.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow2.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow2.Name = "graphicArrow2";
            this.graphicArrow2.Signals = new ISignal[0];
            this.graphicArrow2.TabStop = false;
            // 
            // callParaAppli_Button3
            // 
            this.callParaAppli_Button3.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button3, "callParaAppli_Button3");
            this.callParaAppli_Button3.Guid = "1c882cf1-4de6-49f5-86ee-4a7ccfa9432e";
            this.callParaAppli_Button3.Name = "callParaAppli_Button3";
            // 
            // graphicArrow34
            // 
            this.graphicArrow34.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow34.ArrowHeadLength = 10;
            this.graphicArrow34.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.End;
            this.graphicArrow34.ArrowHeadWidth = 9;
            this.graphicArrow34.ArrowLabel = null;
            this.graphicArrow34.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow34.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow34.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow34, "graphicArrow34");
            this.graphicArrow34.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow34.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow34.Image")));
            this.graphicArrow34.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow34.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow34.Name = "graphicArrow34";
            this.graphicArrow34.Signals = new ISignal[0];
            this.graphicArrow34.TabStop = false;
            // 
            // callParaAppli_Button2
            // 
            this.callParaAppli_Button2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button2, "callParaAppli_Button2");
            this.callParaAppli_Button2.Guid = "f983ffaa-e07f-4b0d-905f-121d6bf1df4e";
            this.callParaAppli_Button2.Name = "callParaAppli_Button2";
            // 
            // graphicArrow33
            // 
            this.graphicArrow33.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow33.ArrowHeadLength = 10;
            this.graphicArrow33.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.End;
            this.graphicArrow33.ArrowHeadWidth = 9;
            this.graphicArrow33.ArrowLabel = null;
            this.graphicArrow33.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow33.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow33.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow33, "graphicArrow33");
            this.graphicArrow33.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow33.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow33.Image")));
            this.graphicArrow33.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow33.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow33.Name = "graphicArrow33";
            this.graphicArrow33.Signals = new ISignal[0];
            this.graphicArrow33.TabStop = false;
            // 
            // graphicFrame7
            // 
            this.graphicFrame7.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.graphicFrame7, "graphicFrame7");
            this.graphicFrame7.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame7.FrameStyle = GraphicFrame.FrameStyleEnum.Solid;
            this.graphicFrame7.FrameText = "";
            this.graphicFrame7.Name = "graphicFrame7";
            this.graphicFrame7.ShowCross = false;
            this.graphicFrame7.TabStop = false;
            // 
            // subParaFullTextBox19
            // 
            this.subParaFullTextBox19.AutoArrange = false;
            this.subParaFullTextBox19.BackColor = System.Drawing.SystemColors.Window;
            this.subParaFullTextBox19.F1Enable = true;
            this.subParaFullTextBox19.IdPara = "2843";
            this.subParaFullTextBox19.IdSubPara = "6";
            resources.ApplyResources(this.subParaFullTextBox19, "subParaFullTextBox19");
            this.subParaFullTextBox19.Name = "subParaFullTextBox19";
            this.subParaFullTextBox19.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox19.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox19.TextBox.Dock")));
            this.subParaFullTextBox19.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox19.TextBox.Location")));
            this.subParaFullTextBox19.TextBox.Name = "textBox1";
            this.subParaFullTextBox19.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox19.TextBox.Size")));
            this.subParaFullTextBox19.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox19.TextBox.TabIndex")));
            this.subParaFullTextBox19.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox19.TextBox.TextAlign")));
            this.subParaFullTextBox19.Timer_Enabled = false;
            this.subParaFullTextBox19.ToolTipEnable = true;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // subParaFullTextBox18
            // 
            this.subParaFullTextBox18.AutoArrange = false;
            this.subParaFullTextBox18.BackColor = System.Drawing.SystemColors.Window;
            this.subParaFullTextBox18.F1Enable = true;
            this.subParaFullTextBox18.IdPara = "2843";
            this.subParaFullTextBox18.IdSubPara = "15";
            resources.ApplyResources(this.subParaFullTextBox18, "subParaFullTextBox18");
            this.subParaFullTextBox18.Name = "subParaFullTextBox18";
            this.subParaFullTextBox18.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox18.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox18.TextBox.Dock")));
            this.subParaFullTextBox18.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox18.TextBox.Location")));
            this.subParaFullTextBox18.TextBox.Name = "textBox1";
            this.subParaFullTextBox18.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox18.TextBox.Size")));
            this.subParaFullTextBox18.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox18.TextBox.TabIndex")));
            this.subParaFullTextBox18.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox18.TextBox.TextAlign")));
            this.subParaFullTextBox18.Timer_Enabled = false;
            this.subParaFullTextBox18.ToolTipEnable = true;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // graphicArrow32
            // 
            this.graphicArrow32.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow32.ArrowHeadLength = 10;
            this.graphicArrow32.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.End;
            this.graphicArrow32.ArrowHeadWidth = 9;
            this.graphicArrow32.ArrowLabel = null;
            this.graphicArrow32.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow32.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow32.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow32, "graphicArrow32");
            this.graphicArrow32.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow32.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow32.Image")));
            this.graphicArrow32.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow32.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow32.Name = "graphicArrow32";
            this.graphicArrow32.Signals = new ISignal[0];
            this.graphicArrow32.TabStop = false;
            // 
            // graphicFrame6
            // 
            this.graphicFrame6.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame6.FrameStyle = GraphicFrame.FrameStyleEnum.Dashed;
            this.graphicFrame6.FrameText = "";
            resources.ApplyResources(this.graphicFrame6, "graphicFrame6");
            this.graphicFrame6.Name = "graphicFrame6";
            this.graphicFrame6.ShowCross = false;
            this.graphicFrame6.TabStop = false;
            // 
            // graphicArrow31
            // 
            this.graphicArrow31.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow31.ArrowHeadLength = 10;
            this.graphicArrow31.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.End;
            this.graphicArrow31.ArrowHeadWidth = 9;
            this.graphicArrow31.ArrowLabel = null;
            this.graphicArrow31.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow31.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow31.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow31, "graphicArrow31");
            this.graphicArrow31.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow31.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow31.Image")));
            this.graphicArrow31.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow31.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow31.Name = "graphicArrow31";
            this.graphicArrow31.Signals = new ISignal[0];
            this.graphicArrow31.TabStop = false;
            // 
            // subParaFullTextBox12
            // 
            this.subParaFullTextBox12.AutoArrange = false;
            this.subParaFullTextBox12.BackColor = System.Drawing.SystemColors.Window;
            this.subParaFullTextBox12.F1Enable = true;
            this.subParaFullTextBox12.IdPara = "2843";
            this.subParaFullTextBox12.IdSubPara = "7";
            resources.ApplyResources(this.subParaFullTextBox12, "subParaFullTextBox12");
            this.subParaFullTextBox12.Name = "subParaFullTextBox12";
            this.subParaFullTextBox12.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox12.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox12.TextBox.Dock")));
            this.subParaFullTextBox12.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox12.TextBox.Location")));
            this.subParaFullTextBox12.TextBox.Name = "textBox1";
            this.subParaFullTextBox12.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox12.TextBox.Size")));
            this.subParaFullTextBox12.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox12.TextBox.TabIndex")));
            this.subParaFullTextBox12.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox12.TextBox.TextAlign")));
            this.subParaFullTextBox12.Timer_Enabled = false;
            this.subParaFullTextBox12.ToolTipEnable = true;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // graphicArrow30
            // 
            this.graphicArrow30.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow30.ArrowHeadLength = 10;
            this.graphicArrow30.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.End;
            this.graphicArrow30.ArrowHeadWidth = 9;
            this.graphicArrow30.ArrowLabel = null;
            this.graphicArrow30.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow30.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow30.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow30, "graphicArrow30");
            this.graphicArrow30.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow30.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow30.Image")));
            this.graphicArrow30.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow30.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow30.Name = "graphicArrow30";
            this.graphicArrow30.Signals = new ISignal[0];
            this.graphicArrow30.TabStop = false;
            // 
            // graphicArrow29
            // 
            this.graphicArrow29.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow29.ArrowHeadLength = 10;
            this.graphicArrow29.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.None;
            this.graphicArrow29.ArrowHeadWidth = 9;
            this.graphicArrow29.ArrowLabel = null;
            this.graphicArrow29.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow29.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow29.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow29, "graphicArrow29");
            this.graphicArrow29.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow29.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow29.Image")));
            this.graphicArrow29.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow29.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow29.Name = "graphicArrow29";
            this.graphicArrow29.Signals = new ISignal[0];
            this.graphicArrow29.TabStop = false;
            // 
            // graphicFrame5
            // 
            this.graphicFrame5.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame5.FrameStyle = GraphicFrame.FrameStyleEnum.Dashed;
            this.graphicFrame5.FrameText = "";
            resources.ApplyResources(this.graphicFrame5, "graphicFrame5");
            this.graphicFrame5.Name = "graphicFrame5";
            this.graphicFrame5.ShowCross = false;
            this.graphicFrame5.TabStop = false;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // subParaFullTextBox11
            // 
            this.subParaFullTextBox11.AutoArrange = false;
            this.subParaFullTextBox11.BackColor = System.Drawing.SystemColors.Window;
            this.subParaFullTextBox11.F1Enable = true;
            this.subParaFullTextBox11.IdPara = "2851";
            this.subParaFullTextBox11.IdSubPara = "11";
            resources.ApplyResources(this.subParaFullTextBox11, "subParaFullTextBox11");
            this.subParaFullTextBox11.Name = "subParaFullTextBox11";
            this.subParaFullTextBox11.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox11.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox11.TextBox.Dock")));
            this.subParaFullTextBox11.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox11.TextBox.Location")));
            this.subParaFullTextBox11.TextBox.Name = "textBox1";
            this.subParaFullTextBox11.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox11.TextBox.Size")));
            this.subParaFullTextBox11.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox11.TextBox.TabIndex")));
            this.subParaFullTextBox11.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox11.TextBox.TextAlign")));
            this.subParaFullTextBox11.Timer_Enabled = false;
            this.subParaFullTextBox11.ToolTipEnable = true;
            // 
            // graphicArrow28
            // 
            this.graphicArrow28.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow28.ArrowHeadLength = 10;
            this.graphicArrow28.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.End;
            this.graphicArrow28.ArrowHeadWidth = 9;
            this.graphicArrow28.ArrowLabel = null;
            this.graphicArrow28.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow28.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow28.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow28, "graphicArrow28");
            this.graphicArrow28.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow28.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow28.Image")));
            this.graphicArrow28.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow28.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow28.Name = "graphicArrow28";
            this.graphicArrow28.Signals = new ISignal[0];
            this.graphicArrow28.TabStop = false;
            // 
            // graphicArrow27
            // 
            this.graphicArrow27.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow27.ArrowHeadLength = 10;
            this.graphicArrow27.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.End;
            this.graphicArrow27.ArrowHeadWidth = 9;
            this.graphicArrow27.ArrowLabel = null;
            this.graphicArrow27.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow27.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow27.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow27, "graphicArrow27");
            this.graphicArrow27.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow27.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow27.Image")));
            this.graphicArrow27.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow27.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow27.Name = "graphicArrow27";
            this.graphicArrow27.Signals = new ISignal[0];
            this.graphicArrow27.TabStop = false;
            // 
            // graphicFrame2
            // 
            this.graphicFrame2.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame2.FrameStyle = GraphicFrame.FrameStyleEnum.Solid;
            this.graphicFrame2.FrameText = "";
            resources.ApplyResources(this.graphicFrame2, "graphicFrame2");
            this.graphicFrame2.Name = "graphicFrame2";
            this.graphicFrame2.ShowCross = true;
            this.graphicFrame2.TabStop = false;
            // 
            // label26
            // 
            this.label26.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // subParaFullTextBox17
            // 
            this.subParaFullTextBox17.AutoArrange = false;
            this.subParaFullTextBox17.BackColor = System.Drawing.SystemColors.Window;
            this.subParaFullTextBox17.F1Enable = true;
            this.subParaFullTextBox17.IdPara = "2843";
            this.subParaFullTextBox17.IdSubPara = "1";
            resources.ApplyResources(this.subParaFullTextBox17, "subParaFullTextBox17");
            this.subParaFullTextBox17.Name = "subParaFullTextBox17";
            this.subParaFullTextBox17.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox17.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox17.TextBox.Dock")));
            this.subParaFullTextBox17.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox17.TextBox.Location")));
            this.subParaFullTextBox17.TextBox.Name = "textBox1";
            this.subParaFullTextBox17.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox17.TextBox.Size")));
            this.subParaFullTextBox17.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox17.TextBox.TabIndex")));
            this.subParaFullTextBox17.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox17.TextBox.TextAlign")));
            this.subParaFullTextBox17.Timer_Enabled = false;
            this.subParaFullTextBox17.ToolTipEnable = true;
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // subParaFullTextBox16
            // 
            this.subParaFullTextBox16.AutoArrange = false;
            this.subParaFullTextBox16.BackColor = System.Drawing.SystemColors.Window;
            this.subParaFullTextBox16.F1Enable = true;
            this.subParaFullTextBox16.IdPara = "2843";
            this.subParaFullTextBox16.IdSubPara = "14";
            resources.ApplyResources(this.subParaFullTextBox16, "subParaFullTextBox16");
            this.subParaFullTextBox16.Name = "subParaFullTextBox16";
            this.subParaFullTextBox16.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox16.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox16.TextBox.Dock")));
            this.subParaFullTextBox16.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox16.TextBox.Location")));
            this.subParaFullTextBox16.TextBox.Name = "textBox1";
            this.subParaFullTextBox16.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox16.TextBox.Size")));
            this.subParaFullTextBox16.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox16.TextBox.TabIndex")));
            this.subParaFullTextBox16.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox16.TextBox.TextAlign")));
            this.subParaFullTextBox16.Timer_Enabled = false;
            this.subParaFullTextBox16.ToolTipEnable = true;
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // graphicArrow26
            // 
            this.graphicArrow26.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow26.ArrowHeadLength = 10;
            this.graphicArrow26.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.End;
            this.graphicArrow26.ArrowHeadWidth = 9;
            this.graphicArrow26.ArrowLabel = null;
            this.graphicArrow26.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow26.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow26.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow26, "graphicArrow26");
            this.graphicArrow26.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow26.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow26.Image")));
            this.graphicArrow26.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow26.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow26.Name = "graphicArrow26";
            this.graphicArrow26.Signals = new ISignal[0];
            this.graphicArrow26.TabStop = false;
            // 
            // subParaFullTextBox15
            // 
            this.subParaFullTextBox15.AutoArrange = false;
            this.subParaFullTextBox15.BackColor = System.Drawing.SystemColors.Window;
            this.subParaFullTextBox15.F1Enable = true;
            this.subParaFullTextBox15.IdPara = "2843";
            this.subParaFullTextBox15.IdSubPara = "5";
            resources.ApplyResources(this.subParaFullTextBox15, "subParaFullTextBox15");
            this.subParaFullTextBox15.Name = "subParaFullTextBox15";
            this.subParaFullTextBox15.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox15.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox15.TextBox.Dock")));
            this.subParaFullTextBox15.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox15.TextBox.Location")));
            this.subParaFullTextBox15.TextBox.Name = "textBox1";
            this.subParaFullTextBox15.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox15.TextBox.Size")));
            this.subParaFullTextBox15.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox15.TextBox.TabIndex")));
            this.subParaFullTextBox15.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox15.TextBox.TextAlign")));
            this.subParaFullTextBox15.Timer_Enabled = false;
            this.subParaFullTextBox15.ToolTipEnable = true;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // subParaFullTextBox14
            // 
            this.subParaFullTextBox14.AutoArrange = false;
            this.subParaFullTextBox14.BackColor = System.Drawing.SystemColors.Window;
            this.subParaFullTextBox14.F1Enable = true;
            this.subParaFullTextBox14.IdPara = "2851";
            this.subParaFullTextBox14.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBox14, "subParaFullTextBox14");
            this.subParaFullTextBox14.Name = "subParaFullTextBox14";
            this.subParaFullTextBox14.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox14.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox14.TextBox.Dock")));
            this.subParaFullTextBox14.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox14.TextBox.Location")));
            this.subParaFullTextBox14.TextBox.Name = "textBox1";
            this.subParaFullTextBox14.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox14.TextBox.Size")));
            this.subParaFullTextBox14.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox14.TextBox.TabIndex")));
            this.subParaFullTextBox14.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox14.TextBox.TextAlign")));
            this.subParaFullTextBox14.Timer_Enabled = false;
            this.subParaFullTextBox14.ToolTipEnable = true;
            // 
            // callParaAppli_Button1
            // 
            this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
            this.callParaAppli_Button1.Guid = "d53669fc-7d79-44d3-8ca5-65c9bc267b1a";
            this.callParaAppli_Button1.Name = "callParaAppli_Button1";
            // 
            // subParaFullTextBox13
            // 
            this.subParaFullTextBox13.AutoArrange = false;
            this.subParaFullTextBox13.BackColor = System.Drawing.SystemColors.Window;
            this.subParaFullTextBox13.F1Enable = true;
            this.subParaFullTextBox13.IdPara = "2843";
            this.subParaFullTextBox13.IdSubPara = "4";
            resources.ApplyResources(this.subParaFullTextBox13, "subParaFullTextBox13");
            this.subParaFullTextBox13.Name = "subParaFullTextBox13";
            this.subParaFullTextBox13.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox13.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox13.TextBox.Dock")));
            this.subParaFullTextBox13.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox13.TextBox.Location")));
            this.subParaFullTextBox13.TextBox.Name = "textBox1";
            this.subParaFullTextBox13.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox13.TextBox.Size")));
            this.subParaFullTextBox13.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox13.TextBox.TabIndex")));
            this.subParaFullTextBox13.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox13.TextBox.TextAlign")));
            this.subParaFullTextBox13.Timer_Enabled = false;
            this.subParaFullTextBox13.ToolTipEnable = true;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // graphicArrow25
            // 
            this.graphicArrow25.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow25.ArrowHeadLength = 10;
            this.graphicArrow25.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.End;
            this.graphicArrow25.ArrowHeadWidth = 9;
            this.graphicArrow25.ArrowLabel = null;
            this.graphicArrow25.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow25.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow25.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow25, "graphicArrow25");
            this.graphicArrow25.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow25.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow25.Image")));
            this.graphicArrow25.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow25.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow25.Name = "graphicArrow25";
            this.graphicArrow25.Signals = new ISignal[0];
            this.graphicArrow25.TabStop = false;
            // 
            // graphicArrow24
            // 
            this.graphicArrow24.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow24.ArrowHeadLength = 10;
            this.graphicArrow24.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.None;
            this.graphicArrow24.ArrowHeadWidth = 9;
            this.graphicArrow24.ArrowLabel = null;
            this.graphicArrow24.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow24.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow24.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow24, "graphicArrow24");
            this.graphicArrow24.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow24.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow24.Image")));
            this.graphicArrow24.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow24.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow24.Name = "graphicArrow24";
            this.graphicArrow24.Signals = new ISignal[0];
            this.graphicArrow24.TabStop = false;
            // 
            // graphicArrow23
            // 
            this.graphicArrow23.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow23.ArrowHeadLength = 10;
            this.graphicArrow23.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.None;
            this.graphicArrow23.ArrowHeadWidth = 9;
            this.graphicArrow23.ArrowLabel = null;
            this.graphicArrow23.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow23.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow23.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow23, "graphicArrow23");
            this.graphicArrow23.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow23.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow23.Image")));
            this.graphicArrow23.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow23.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow23.Name = "graphicArrow23";
            this.graphicArrow23.Signals = new ISignal[0];
            this.graphicArrow23.TabStop = false;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // subParaFullTextBox5
            // 
            this.subParaFullTextBox5.AutoArrange = false;
            this.subParaFullTextBox5.BackColor = System.Drawing.SystemColors.Window;
            this.subParaFullTextBox5.F1Enable = true;
            this.subParaFullTextBox5.IdPara = "2847";
            this.subParaFullTextBox5.IdSubPara = "3";
            resources.ApplyResources(this.subParaFullTextBox5, "subParaFullTextBox5");
            this.subParaFullTextBox5.Name = "subParaFullTextBox5";
            this.subParaFullTextBox5.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox5.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox5.TextBox.Dock")));
            this.subParaFullTextBox5.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox5.TextBox.Location")));
            this.subParaFullTextBox5.TextBox.Name = "textBox1";
            this.subParaFullTextBox5.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox5.TextBox.Size")));
            this.subParaFullTextBox5.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox5.TextBox.TabIndex")));
            this.subParaFullTextBox5.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox5.TextBox.TextAlign")));
            this.subParaFullTextBox5.Timer_Enabled = false;
            this.subParaFullTextBox5.ToolTipEnable = true;
            // 
            // subParaFullTextBox8
            // 
            this.subParaFullTextBox8.AutoArrange = false;
            this.subParaFullTextBox8.BackColor = System.Drawing.SystemColors.Window;
            this.subParaFullTextBox8.F1Enable = true;
            this.subParaFullTextBox8.IdPara = "2847";
            this.subParaFullTextBox8.IdSubPara = "4";
            resources.ApplyResources(this.subParaFullTextBox8, "subParaFullTextBox8");
            this.subParaFullTextBox8.Name = "subParaFullTextBox8";
            this.subParaFullTextBox8.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox8.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox8.TextBox.Dock")));
            this.subParaFullTextBox8.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox8.TextBox.Location")));
            this.subParaFullTextBox8.TextBox.Name = "textBox1";
            this.subParaFullTextBox8.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox8.TextBox.Size")));
            this.subParaFullTextBox8.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox8.TextBox.TabIndex")));
            this.subParaFullTextBox8.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox8.TextBox.TextAlign")));
            this.subParaFullTextBox8.Timer_Enabled = false;
            this.subParaFullTextBox8.ToolTipEnable = true;
            // 
            // graphicArrow16
            // 
            this.graphicArrow16.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow16.ArrowHeadLength = 10;
            this.graphicArrow16.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.End;
            this.graphicArrow16.ArrowHeadWidth = 9;
            this.graphicArrow16.ArrowLabel = null;
            this.graphicArrow16.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow16.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow16.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow16, "graphicArrow16");
            this.graphicArrow16.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow16.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow16.Image")));
            this.graphicArrow16.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow16.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow16.Name = "graphicArrow16";
            this.graphicArrow16.Signals = new ISignal[0];
            this.graphicArrow16.TabStop = false;
            // 
            // graphicArrow10
            // 
            this.graphicArrow10.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow10.ArrowHeadLength = 10;
            this.graphicArrow10.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.End;
            this.graphicArrow10.ArrowHeadWidth = 9;
            this.graphicArrow10.ArrowLabel = null;
            this.graphicArrow10.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow10.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow10.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow10, "graphicArrow10");
            this.graphicArrow10.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow10.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow10.Image")));
            this.graphicArrow10.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow10.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow10.Name = "graphicArrow10";
            this.graphicArrow10.Signals = new ISignal[0];
            this.graphicArrow10.TabStop = false;
            // 
            // graphicArrow5
            // 
            this.graphicArrow5.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow5.ArrowHeadLength = 10;
            this.graphicArrow5.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.None;
            this.graphicArrow5.ArrowHeadWidth = 9;
            this.graphicArrow5.ArrowLabel = null;
            this.graphicArrow5.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow5.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow5.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow5, "graphicArrow5");
            this.graphicArrow5.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow5.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow5.Image")));
            this.graphicArrow5.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow5.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow5.Name = "graphicArrow5";
            this.graphicArrow5.Signals = new ISignal[0];
            this.graphicArrow5.TabStop = false;
            // 
            // callParaAppli_Button5
            // 
            this.callParaAppli_Button5.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button5, "callParaAppli_Button5");
            this.callParaAppli_Button5.Guid = "934b25b3-e66f-4bcf-a5d6-07c967c61f1d";
            this.callParaAppli_Button5.Name = "callParaAppli_Button5";
            // 
            // graphicArrow14
            // 
            this.graphicArrow14.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow14.ArrowHeadLength = 10;
            this.graphicArrow14.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.End;
            this.graphicArrow14.ArrowHeadWidth = 9;
            this.graphicArrow14.ArrowLabel = null;
            this.graphicArrow14.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow14.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow14.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow14, "graphicArrow14");
            this.graphicArrow14.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow14.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow14.Image")));
            this.graphicArrow14.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow14.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow14.Name = "graphicArrow14";
            this.graphicArrow14.Signals = new ISignal[0];
            this.graphicArrow14.TabStop = false;
            // 
            // graphicFrame3
            // 
            this.graphicFrame3.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame3.FrameStyle = GraphicFrame.FrameStyleEnum.Solid;
            this.graphicFrame3.FrameText = "";
            resources.ApplyResources(this.graphicFrame3, "graphicFrame3");
            this.graphicFrame3.Name = "graphicFrame3";
            this.graphicFrame3.ShowCross = true;
            this.graphicFrame3.TabStop = false;
            // 
            // graphicArrow15
            // 
            this.graphicArrow15.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow15.ArrowHeadLength = 10;
            this.graphicArrow15.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Both;
            this.graphicArrow15.ArrowHeadWidth = 9;
            this.graphicArrow15.ArrowLabel = null;
            this.graphicArrow15.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow15.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow15.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow15, "graphicArrow15");
            this.graphicArrow15.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow15.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow15.Image")));
            this.graphicArrow15.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow15.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow15.Name = "graphicArrow15";
            this.graphicArrow15.Signals = new ISignal[0];
            this.graphicArrow15.TabStop = false;
            // 
            // graphicArrow17
            // 
            this.graphicArrow17.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow17.ArrowHeadLength = 10;
            this.graphicArrow17.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.End;
            this.graphicArrow17.ArrowHeadWidth = 9;
            this.graphicArrow17.ArrowLabel = null;
            this.graphicArrow17.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow17.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow17.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow17, "graphicArrow17");
            this.graphicArrow17.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow17.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow17.Image")));
            this.graphicArrow17.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow17.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow17.Name = "graphicArrow17";
            this.graphicArrow17.Signals = new ISignal[0];
            this.graphicArrow17.TabStop = false;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // callParaAppli_Button4
            // 
            this.callParaAppli_Button4.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button4, "callParaAppli_Button4");
            this.callParaAppli_Button4.Guid = "f983ffaa-e07f-4b0d-905f-121d6bf1df4e";
            this.callParaAppli_Button4.Name = "callParaAppli_Button4";
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // callParaAppli_Button9
            // 
            this.callParaAppli_Button9.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button9, "callParaAppli_Button9");
            this.callParaAppli_Button9.Guid = "fdc9975d-c463-4c73-aa64-ca379c4a72e2";
            this.callParaAppli_Button9.Name = "callParaAppli_Button9";
            // 
            // graphicArrow21
            // 
            this.graphicArrow21.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow21.ArrowHeadLength = 10;
            this.graphicArrow21.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.None;
            this.graphicArrow21.ArrowHeadWidth = 9;
            this.graphicArrow21.ArrowLabel = null;
            this.graphicArrow21.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow21.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow21.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow21, "graphicArrow21");
            this.graphicArrow21.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow21.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow21.Image")));
            this.graphicArrow21.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow21.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow21.Name = "graphicArrow21";
            this.graphicArrow21.Signals = new ISignal[0];
            this.graphicArrow21.TabStop = false;
            // 
            // graphicFrame1
            // 
            this.graphicFrame1.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame1.FrameStyle = GraphicFrame.FrameStyleEnum.Dashed;
            this.graphicFrame1.FrameText = "";
            resources.ApplyResources(this.graphicFrame1, "graphicFrame1");
            this.graphicFrame1.Name = "graphicFrame1";
            this.graphicFrame1.ShowCross = false;
            this.graphicFrame1.TabStop = false;
            // 
            // graphicArrow22
            // 
            this.graphicArrow22.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow22.ArrowHeadLength = 10;
            this.graphicArrow22.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.End;
            this.graphicArrow22.ArrowHeadWidth = 9;
            this.graphicArrow22.ArrowLabel = null;
            this.graphicArrow22.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow22.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow22.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow22, "graphicArrow22");
            this.graphicArrow22.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow22.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow22.Image")));
            this.graphicArrow22.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow22.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow22.Name = "graphicArrow22";
            this.graphicArrow22.Signals = new ISignal[0];
            this.graphicArrow22.TabStop = false;
            // 
            // graphicArrow4
            // 
            this.graphicArrow4.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow4.ArrowHeadLength = 10;
            this.graphicArrow4.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.None;
            this.graphicArrow4.ArrowHeadWidth = 9;
            this.graphicArrow4.ArrowLabel = null;
            this.graphicArrow4.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow4.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow4.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow4, "graphicArrow4");
            this.graphicArrow4.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow4.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow4.Image")));
            this.graphicArrow4.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow4.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow4.Name = "graphicArrow4";
            this.graphicArrow4.Signals = new ISignal[0];
            this.graphicArrow4.TabStop = false;
            // 
            // graphicArrow3
            // 
            this.graphicArrow3.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow3.ArrowHeadLength = 10;
            this.graphicArrow3.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.None;
            this.graphicArrow3.ArrowHeadWidth = 9;
            this.graphicArrow3.ArrowLabel = null;
            this.graphicArrow3.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow3.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow3.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow3, "graphicArrow3");
            this.graphicArrow3.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow3.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow3.Image")));
            this.graphicArrow3.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow3.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow3.Name = "graphicArrow3";
            this.graphicArrow3.Signals = new ISignal[0];
            this.graphicArrow3.TabStop = false;
            // 
            // graphicArrow13
            // 
            this.graphicArrow13.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow13.ArrowHeadLength = 10;
            this.graphicArrow13.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.None;
            this.graphicArrow13.ArrowHeadWidth = 9;
            this.graphicArrow13.ArrowLabel = null;
            this.graphicArrow13.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow13.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow13.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow13, "graphicArrow13");
            this.graphicArrow13.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow13.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow13.Image")));
            this.graphicArrow13.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow13.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow13.Name = "graphicArrow13";
            this.graphicArrow13.Signals = new ISignal[0];
            this.graphicArrow13.TabStop = false;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // subParaFullTextBox1
            // 
            this.subParaFullTextBox1.AutoArrange = false;
            this.subParaFullTextBox1.BackColor = System.Drawing.SystemColors.Window;
            this.subParaFullTextBox1.F1Enable = true;
            this.subParaFullTextBox1.IdPara = "2843";
            this.subParaFullTextBox1.IdSubPara = "12";
            resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
            this.subParaFullTextBox1.Name = "subParaFullTextBox1";
            this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox1.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox1.TextBox.Dock")));
            this.subParaFullTextBox1.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox1.TextBox.Location")));
            this.subParaFullTextBox1.TextBox.Name = "textBox1";
            this.subParaFullTextBox1.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox1.TextBox.Size")));
            this.subParaFullTextBox1.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.TabIndex")));
            this.subParaFullTextBox1.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox1.TextBox.TextAlign")));
            this.subParaFullTextBox1.Timer_Enabled = false;
            this.subParaFullTextBox1.ToolTipEnable = true;
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // subParaSwitchMulti2
            // 
            this.subParaSwitchMulti2.AutoEllipsis = true;
            this.subParaSwitchMulti2.F1Enable = true;
            this.subParaSwitchMulti2.IdPara = "2840";
            this.subParaSwitchMulti2.IdSubPara = "8";
            this.subParaSwitchMulti2.Label.AutoEllipsis = true;
            this.subParaSwitchMulti2.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaSwitchMulti2.Label.ImeMode")));
            this.subParaSwitchMulti2.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaSwitchMulti2.Label.Location")));
            this.subParaSwitchMulti2.Label.Name = "label1";
            this.subParaSwitchMulti2.Label.TabIndex = ((int)(resources.GetObject("subParaSwitchMulti2.Label.TabIndex")));
            this.subParaSwitchMulti2.Label.Visible = ((bool)(resources.GetObject("subParaSwitchMulti2.Label.Visible")));
            resources.ApplyResources(this.subParaSwitchMulti2, "subParaSwitchMulti2");
            this.subParaSwitchMulti2.Name = "subParaSwitchMulti2";
            this.subParaSwitchMulti2.NumberOfConnections = 2;
            this.subParaSwitchMulti2.On = 0;
            this.subParaSwitchMulti2.Reverse = true;
            this.subParaSwitchMulti2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaSwitchMulti2.ToolTipEnable = true;
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // VolumeControl
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "ServoOne";
            this.Guid = new System.Guid("dc0c81f9-02ea-4bb1-a822-ef235ddac45a");
            this.Name = "VolumeControl";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
