/*
 * Parameter entry view for a constant current controller. Built from a model object, it creates
 * the designer controls and hands paraView1 to the base class as its view. It then finds the
 * owning device and that device's parameter set, and starts a timer controller. On each one-second
 * tick it reads the CISEL selector (parameter 600). When the value differs from the last one
 * applied, it enables or disables the dependent labels and text boxes. When the view shuts down,
 * the timer controller is stopped and cleared, so later ticks do nothing.
 */
namespace Vendor.DriveServiceTool.clineDevice
{
    using System;
    using Vendor.DriveServiceTool.Abstracts;
    using Vendor.DriveServiceTool.AFrame;
    using Vendor.DriveServiceTool.ParaApplications;
    using Vendor.DriveServiceTool.ParaControlBasics;
    using Vendor.DriveServiceTool.ParaControlLibrary;
    using System.Windows.Forms;
    using Vendor.DriveServiceTool.IFrame;
    using Vendor.DriveServiceTool.Interfaces;

    /// <summary>
    /// A built-in UI view module that provides parameter input for a constant current control application
    /// </summary>
    public class CDx_Control_constant_current : SignedAppli
    {
        #region Enum

        /// <summary>
        /// CISEL's option selections
        /// </summary>
        public enum CISEL_option
        {
            /// <summary>0 = Off</summary> 
            OFF = 0,
            /// <summary>1 = On</summary>
            ON = 1,
            /// <summary>2 = Acc</summary>
            ACC = 2,
            /// <summary>3 = Once</summary>
            ONCE = 3
        };

        /// <summary>
        /// Parameter Identifier list
        /// </summary>
        public enum ParameterList
        {
            /// <summary>
            /// Parameter number read by CheckFunctionSelector, and the same id "600" that
            /// subParaComboBox2 is bound to, so the combo box edits the value that drives enabling.
            /// </summary>
            CISEL = 600
        };
        #endregion

        #region Local member
        /// <summary>
        /// Device found above LinkObject; GetParaSet reads from it, so it must be assigned first.
        /// </summary>
        private IParaDevice           device;
        private IParaSet paraSet;
        /// <summary>
        /// Wrapper around timer_ActivateAllowedChecker; null once AfterShutDown has run, which both
        /// tick-time null checks rely on.
        /// </summary>
        private ITimerController        ActivateAllowedTimer;
        /// <summary>
        /// Last CISEL raw value applied to the controls. It starts at -1, which is no CISEL option,
        /// so the first successful read always sets the enable state.
        /// </summary>
        private int                     oldFunctionSelector;
        #endregion Local member

        #region Designer member
        private System.ComponentModel.IContainer components;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private System.Windows.Forms.Label label6;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox5;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox4;
        private System.Windows.Forms.Label label3;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox3;
        private System.Windows.Forms.Label label2;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox2;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label9;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox8;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox1;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox6;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox7;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow1;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow28;
        #endregion Designer member

        #region Constructor
        
        /// <summary>
        /// Constructor for Forms Designer Support
        /// </summary>
        public CDx_Control_constant_current()
        {
            // This designer constructor does not call init, so no device, parameter set or timer
            // is attached to an instance built this way.
            Guid = new System.Guid("ae6299e6-5471-45eb-a37c-92f123bf2b10");
            Description = "Entry mask for constant current controller.";
            DesignedBy = "Alex Sample";
            DesignedFor = "CDx";
            InitializeComponent();
        }

        /// <summary>
        /// I'm the constructor.      
        /// </summary>
        /// <param name="group">The object with which the bound application is to be initialized</param>
        public CDx_Control_constant_current(IDmObject group) : base(group)
        {
            // init reads LinkObject, so it runs only after base(group) has been given the bound
            // object.
            init();
        }
        
        /// <summary>
        /// Initialization of the application, e.g. for generating from a 
        /// command line to call.
        /// </summary>
        /// <param name="args">The Parameter-array of the bound application</param>
        public CDx_Control_constant_current(string[] args) : 
            this(((IDmObject)BService.Instance.Project).ChildAt(args[0]))
        {
        }
        #endregion Constructor

        #region privat methods

        /// <summary>
        /// Initialization.
        /// </summary>
        private void init()
        {
            InitializeComponent();
            // Registers the designer's view with the base class before any lookups happen.
            ParaView = paraView1;
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);
            // Order matters: GetParaSet searches inside the device that this call stores.
            GetActualDevice();
            GetParaSet();
            oldFunctionSelector = -1;
            // Wraps the designer timer, which ticks every 1000 ms, in a controller tied to this
            // view.
            ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }

        /// <summary>
        /// Handles the AfterShutDown event of the paraView1 control.
        /// Stops and releases the timer controller.
        /// </summary>
        /// <param name="view">The view that raised the AfterShutDown event</param>
        private void paraView1_AfterShutDown(IParaView view)
        {
            if (ActivateAllowedTimer != null)
            {
                // Stopping and then clearing the field means the tick handler's guard fails from
                // now on, and its finally block will not restart the timer.
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }
                        
        /// <summary>
        /// Read a associated device from the model of the device server.
        /// </summary>
        private void GetActualDevice()
        {
            // Walks backward from LinkObject for the first IParaDevice; the as-cast yields null if
            // the found object is not one.
            device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }  
        
        /// <summary>
        /// Gets a parameter set from a device instance.
        /// </summary>
        private void GetParaSet()
        {
            // Takes the first IParaSet found under the device.
            paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        /// <summary>
        /// Enabled or disabled several parameter in the visualization based on the setting of the function selector.
        /// </summary>
        private void CheckFunctionSelector()
        {
            // Reads sub-parameter 0 of parameter 600 as an integer; any exception here propagates
            // to the tick handler, which shows it.
            int selRawValue = Convert.ToInt32(paraSet.Parameter((uint)ParameterList.CISEL)[0].DirectAsInt);

            // Controls are only touched when the value changes. For example, reading ACC (2) on
            // two ticks in a row enables the controls on the first tick and skips the second.
            if (selRawValue != oldFunctionSelector)
            {
                // if necessary, update the view
                if (selRawValue == (int)CISEL_option.OFF)
                {
                    // Only OFF (0) disables these thirteen controls; ON, ACC, ONCE and any other
                    // raw value take the else branch. The selector combo box and labels 5, 10, 11
                    // and 14 are never changed here, so the selector stays editable.
                    label6.Enabled = false;
                    subParaFullTextBox5.Enabled = false;
                    subParaFullTextBox1.Enabled = false;
                    label2.Enabled = false;
                    subParaFullTextBox2.Enabled = false;
                    subParaFullTextBox7.Enabled = false;
                    label3.Enabled = false;
                    subParaFullTextBox3.Enabled = false;
                    subParaFullTextBox6.Enabled = false;
                    label4.Enabled = false;
                    subParaFullTextBox4.Enabled = false;
                    label9.Enabled = false;
                    subParaFullTextBox8.Enabled = false;
                }
                else
                {
                    label6.Enabled = true;
                    subParaFullTextBox5.Enabled = true;
                    subParaFullTextBox1.Enabled = true;
                    label2.Enabled = true;
                    subParaFullTextBox2.Enabled = true;
                    subParaFullTextBox7.Enabled = true;
                    label3.Enabled = true;
                    subParaFullTextBox3.Enabled = true;
                    subParaFullTextBox6.Enabled = true;
                    label4.Enabled = true;
                    subParaFullTextBox4.Enabled = true;
                    label9.Enabled = true;
                    subParaFullTextBox8.Enabled = true;
                }
                
                // Stored only after the controls match it, so a later read of the same value is
                // skipped.
                oldFunctionSelector = selRawValue;
            }
        }

        #endregion privat methods

        #region private Event-methods

        /// <summary>
        /// User-defined event method of the timer_ActivateAllowedChecker control.
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event arguments</param>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // The timer is stopped for the duration of the check and any exception dialog, so
            // ticks do not stack up. The body runs only when the controller exists and its Stop
            // call returns true.
            if ((ActivateAllowedTimer != null) && ActivateAllowedTimer.Stop())
            {
                try
                {
                    CheckFunctionSelector();
                }
                catch (Exception ex)
                {
                    // Errors are shown to the user rather than escaping the timer event.
                    BService.Instance.ShowException(ex, this);
                }
                finally
                {
                    // Checked again so that a controller cleared by AfterShutDown is not
                    // restarted.
                    if (ActivateAllowedTimer != null)
                    {
                        ActivateAllowedTimer.Start();
                    }
                }
            }
        }
        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container holds the designer timer, so disposing it releases that
            // timer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDx_Control_constant_current));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.graphicArrow1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow28 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label9 = new System.Windows.Forms.Label();
            this.subParaFullTextBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.subParaFullTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.subParaFullTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            this.paraView1.Name = "paraView1";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.graphicArrow1);
            this.panel1.Controls.Add(this.graphicArrow28);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.subParaFullTextBox8);
            this.panel1.Controls.Add(this.subParaFullTextBox1);
            this.panel1.Controls.Add(this.subParaFullTextBox6);
            this.panel1.Controls.Add(this.subParaFullTextBox7);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.subParaFullTextBox5);
            this.panel1.Controls.Add(this.subParaComboBox2);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.subParaFullTextBox4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.subParaFullTextBox3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.subParaFullTextBox2);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Name = "panel1";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // graphicArrow1
            // 
            resources.ApplyResources(this.graphicArrow1, "graphicArrow1");
            this.graphicArrow1.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow1.ArrowHeadLength = 10;
            this.graphicArrow1.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Shader;
            this.graphicArrow1.ArrowHeadWidth = 9;
            this.graphicArrow1.ArrowLabel = null;
            this.graphicArrow1.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow1.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Simple;
            this.graphicArrow1.ArrowWidth = 1;
            this.graphicArrow1.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow1.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow1.Image")));
            this.graphicArrow1.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow1.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow1.Name = "graphicArrow1";
            this.graphicArrow1.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // graphicArrow28
            // 
            resources.ApplyResources(this.graphicArrow28, "graphicArrow28");
            this.graphicArrow28.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow28.ArrowHeadLength = 10;
            this.graphicArrow28.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Shader;
            this.graphicArrow28.ArrowHeadWidth = 9;
            this.graphicArrow28.ArrowLabel = null;
            this.graphicArrow28.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow28.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Simple;
            this.graphicArrow28.ArrowWidth = 1;
            this.graphicArrow28.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow28.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow28.Image")));
            this.graphicArrow28.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow28.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow28.Name = "graphicArrow28";
            this.graphicArrow28.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // subParaFullTextBox8
            // 
            this.subParaFullTextBox8.AutoArrange = false;
            resources.ApplyResources(this.subParaFullTextBox8, "subParaFullTextBox8");
            this.subParaFullTextBox8.F1Enable = true;
            this.subParaFullTextBox8.IdPara = "606";
            this.subParaFullTextBox8.IdSubPara = "0";
            this.subParaFullTextBox8.Name = "subParaFullTextBox8";
            this.subParaFullTextBox8.ParameterChangesDetectionEnabled = true;
            resources.ApplyResources(this.subParaFullTextBox8.TextBox, "subParaFullTextBox8.TextBox");
            this.subParaFullTextBox8.TextBox.Name = "textBox1";
            this.subParaFullTextBox8.Timer_Enabled = false;
            this.subParaFullTextBox8.ToolTipEnable = true;
            // 
            // subParaFullTextBox1
            // 
            this.subParaFullTextBox1.AutoArrange = false;
            resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
            this.subParaFullTextBox1.F1Enable = true;
            this.subParaFullTextBox1.IdPara = "601";
            this.subParaFullTextBox1.IdSubPara = "1";
            this.subParaFullTextBox1.Name = "subParaFullTextBox1";
            this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
            resources.ApplyResources(this.subParaFullTextBox1.TextBox, "subParaFullTextBox1.TextBox");
            this.subParaFullTextBox1.TextBox.Name = "textBox1";
            this.subParaFullTextBox1.Timer_Enabled = false;
            this.subParaFullTextBox1.ToolTipEnable = true;
            // 
            // subParaFullTextBox6
            // 
            this.subParaFullTextBox6.AutoArrange = false;
            resources.ApplyResources(this.subParaFullTextBox6, "subParaFullTextBox6");
            this.subParaFullTextBox6.F1Enable = true;
            this.subParaFullTextBox6.IdPara = "605";
            this.subParaFullTextBox6.IdSubPara = "1";
            this.subParaFullTextBox6.Name = "subParaFullTextBox6";
            this.subParaFullTextBox6.ParameterChangesDetectionEnabled = true;
            resources.ApplyResources(this.subParaFullTextBox6.TextBox, "subParaFullTextBox6.TextBox");
            this.subParaFullTextBox6.TextBox.Name = "textBox1";
            this.subParaFullTextBox6.Timer_Enabled = false;
            this.subParaFullTextBox6.ToolTipEnable = true;
            // 
            // subParaFullTextBox7
            // 
            this.subParaFullTextBox7.AutoArrange = false;
            resources.ApplyResources(this.subParaFullTextBox7, "subParaFullTextBox7");
            this.subParaFullTextBox7.F1Enable = true;
            this.subParaFullTextBox7.IdPara = "602";
            this.subParaFullTextBox7.IdSubPara = "1";
            this.subParaFullTextBox7.Name = "subParaFullTextBox7";
            this.subParaFullTextBox7.ParameterChangesDetectionEnabled = true;
            resources.ApplyResources(this.subParaFullTextBox7.TextBox, "subParaFullTextBox7.TextBox");
            this.subParaFullTextBox7.TextBox.Name = "textBox1";
            this.subParaFullTextBox7.Timer_Enabled = false;
            this.subParaFullTextBox7.ToolTipEnable = true;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // subParaFullTextBox5
            // 
            this.subParaFullTextBox5.AutoArrange = false;
            resources.ApplyResources(this.subParaFullTextBox5, "subParaFullTextBox5");
            this.subParaFullTextBox5.F1Enable = true;
            this.subParaFullTextBox5.IdPara = "601";
            this.subParaFullTextBox5.IdSubPara = "0";
            this.subParaFullTextBox5.Name = "subParaFullTextBox5";
            this.subParaFullTextBox5.ParameterChangesDetectionEnabled = true;
            resources.ApplyResources(this.subParaFullTextBox5.TextBox, "subParaFullTextBox5.TextBox");
            this.subParaFullTextBox5.TextBox.Name = "textBox1";
            this.subParaFullTextBox5.Timer_Enabled = false;
            this.subParaFullTextBox5.ToolTipEnable = true;
            // 
            // subParaComboBox2
            // 
            resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
            resources.ApplyResources(this.subParaComboBox2.ComboBox, "subParaComboBox2.ComboBox");
            this.subParaComboBox2.ComboBox.FormattingEnabled = true;
            this.subParaComboBox2.ComboBox.Name = "comboBox1";
            this.subParaComboBox2.F1Enable = true;
            this.subParaComboBox2.IdPara = "600";
            this.subParaComboBox2.IdSubPara = "0";
            this.subParaComboBox2.Name = "subParaComboBox2";
            this.subParaComboBox2.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox2,
        this.subParaComboBox2.ComboBox};
            this.subParaComboBox2.ToolTipEnable = true;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // subParaFullTextBox4
            // 
            this.subParaFullTextBox4.AutoArrange = false;
            resources.ApplyResources(this.subParaFullTextBox4, "subParaFullTextBox4");
            this.subParaFullTextBox4.F1Enable = true;
            this.subParaFullTextBox4.IdPara = "603";
            this.subParaFullTextBox4.IdSubPara = "0";
            this.subParaFullTextBox4.Name = "subParaFullTextBox4";
            this.subParaFullTextBox4.ParameterChangesDetectionEnabled = true;
            resources.ApplyResources(this.subParaFullTextBox4.TextBox, "subParaFullTextBox4.TextBox");
            this.subParaFullTextBox4.TextBox.Name = "textBox1";
            this.subParaFullTextBox4.Timer_Enabled = false;
            this.subParaFullTextBox4.ToolTipEnable = true;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // subParaFullTextBox3
            // 
            this.subParaFullTextBox3.AutoArrange = false;
            resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
            this.subParaFullTextBox3.F1Enable = true;
            this.subParaFullTextBox3.IdPara = "605";
            this.subParaFullTextBox3.IdSubPara = "0";
            this.subParaFullTextBox3.Name = "subParaFullTextBox3";
            this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
            resources.ApplyResources(this.subParaFullTextBox3.TextBox, "subParaFullTextBox3.TextBox");
            this.subParaFullTextBox3.TextBox.Name = "textBox1";
            this.subParaFullTextBox3.Timer_Enabled = false;
            this.subParaFullTextBox3.ToolTipEnable = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // subParaFullTextBox2
            // 
            this.subParaFullTextBox2.AutoArrange = false;
            resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
            this.subParaFullTextBox2.F1Enable = true;
            this.subParaFullTextBox2.IdPara = "602";
            this.subParaFullTextBox2.IdSubPara = "0";
            this.subParaFullTextBox2.Name = "subParaFullTextBox2";
            this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
            resources.ApplyResources(this.subParaFullTextBox2.TextBox, "subParaFullTextBox2.TextBox");
            this.subParaFullTextBox2.TextBox.Name = "textBox1";
            this.subParaFullTextBox2.Timer_Enabled = false;
            this.subParaFullTextBox2.ToolTipEnable = true;
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // CDx_Control_constant_current
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Entry mask for constant current controller.";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "CDx";
            this.Guid = new System.Guid("ae6299e6-5471-45eb-a37c-92f123bf2b10");
            this.Name = "CDx_Control_constant_current";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion Component Designer generated code
    }
}
