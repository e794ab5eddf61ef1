/*
 * An entry mask for editing device parameters. The constructor that takes a group builds the
 * controls, links them to the mask's parameter view, finds the device and its parameter set, and
 * starts a one-second polling timer. Each tick pauses the timer and reads parameter 610. When the
 * value differs from the last one handled, the tick enables or disables the label and text-box
 * controls for parameters 611 and 612. They are disabled only when the value is 0. When the
 * parameter view shuts down, the timer controller is stopped and dropped, which ends the polling.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.clineDevice
{
    public class CDx_control_vibration_damping : SignedAppli
    {
        /// <summary>
        /// Found by searching backward from LinkObject; paraSet is the first parameter set found
        /// under this device.
        /// </summary>
        IParaDevice device;
        IParaSet    paraSet;
        ITimerController ActivateAllowedTimer;
        /// <summary>
        /// Last value of parameter 610 that was applied to the controls. init sets it to -1, so the
        /// first tick sees a change for a read of 0 and for the fallback 1.
        /// </summary>
        int oldFunctionSelector;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private ParaView paraView1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private GraphicArrow graphicArrow1;
        private GraphicArrow graphicArrow28;
        private System.Windows.Forms.Label label9;
        private SubParaFullTextBox subParaFullTextBox8;
        private SubParaFullTextBox subParaFullTextBox1;
        private System.Windows.Forms.Label label6;
        private SubParaFullTextBox subParaFullTextBox5;
        private SubParaComboBox subParaComboBox2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private SubParaFullTextBox subParaFullTextBox4;
        private System.Windows.Forms.Label label14;

        /// <summary>
        /// 610 is the same parameter id that CheckFunctionSelector reads and that subParaComboBox2
        /// is bound to.
        /// </summary>
        public enum ParameterList { APSEL = 610 };

        /// <summary>
        /// Only OFF (0) is compared against; every other value, not just ON, enables the dependent
        /// controls.
        /// </summary>
        public enum APSEL_option {OFF=0, ON };

        /// <summary>
        /// Default constructor; sets the identity and description of this mask type.
        /// </summary>
        public CDx_control_vibration_damping()
            : base()
        {
            // Set GUID --- DO NOT FORGET THIS for this object type ---
            Guid = new System.Guid("be8b9b68-1236-496d-a3bc-b330b66caed6");

            // Set English description
            Description = "Entry mask for vibration damping controller.";

            // Set the designer of the mask (himself if not explicitly written)
            DesignedBy = "Alex Sample";

            // Set for which project this mask was programmed (not necessarily own)
            DesignedFor = "CDx";

            // Designer-generated initialization
            InitializeComponent();
        }


        /// <summary>
        ///  Constructor for creating a new instance of this mask.
        /// </summary>
        /// <param name="group">
        /// Mask parent parameter group
        /// </param>
        public CDx_control_vibration_damping(IDmObject group)
            : base(group)
        {
            // The parameterless constructor only builds the controls. This path also wires the
            // view, looks up the device and parameter set, and starts the polling timer.
            init();
        
        }

         /// <summary>
        /// Constructor usually called from the framework if a user double-clicks
        /// in the explorer window to an object of this mask type. Typically it
        /// looks for the project object in the current database.
        /// </summary>
        /// <param name="args">
        /// Argument list containing the path within the explorer window
        /// <code>
        /// for example:
        ///      args[0] = "0:9238:4912" ... string list resembling hiarchical object path
        /// </code>
        /// </param>
        public CDx_control_vibration_damping(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {

        }

        /// <summary>
        /// Initializies some internal fields after mask constructor was loaded
        /// and generates device mode controls inside the mask.
        /// </summary>
        private void init()
        {
            InitializeComponent();

            // Assign reference to AFrame's parameter view object
            this.ParaView = this.paraView1;


            //Indicate on which control within the mask the parameter view object shall
            //use to display toolTip information on mouse hovering.
            paraView1.ParentControl = this;

            // Subscribing here lets a view shutdown stop the polling that starts at the end of
            // init.
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

            // This order is needed: GetParaSet calls into device, so a null device there throws a
            // NullReferenceException.
            GetActualDevice();
            GetParaSet();

            //variable for checking for change#
            oldFunctionSelector = -1;
            // The tick handler depends on this controller, so it must exist before the timer runs.
            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }


        /// <summary>
        /// handle shutdown event
        /// </summary>
        /// <param name="view"></param>
        void paraView1_AfterShutDown(IParaView view)
        {
            // If the controller is already null, a repeated shutdown does nothing. Setting it to
            // null makes any later tick return before reading the parameter.
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }


        /// <summary>
        /// Method to retrieve actual device
        /// </summary>
        private void GetActualDevice()
        {
            // 'as' gives null if the found object is not an IParaDevice.
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        /// <summary>
        /// Method to retrieve Para Set
        /// </summary>
        private void GetParaSet()
        {
            // takes the first element, we assume that there is only one para_set in a para_dev.
            paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }


        /// <summary>
        /// Checks whether the function selector has been changed since the last checkout and
        /// enables or disables the dependent controls if it has been changed.
        /// </summary>
        private void CheckFunctionSelector()
        {
            int newFunctionSelector;

            try
            {
            // Reads subparameter 0 of parameter 610. label5 is shown only while this read
            // succeeds.
            newFunctionSelector = Convert.ToInt32(paraSet.Parameter(610)[0].DirectAsInt);
            label5.Visible = true;
            }
            catch (System.Exception)
            {
                // A failed read counts as 1, which is not OFF, so the dependent controls end up
                // enabled. Example: if the first read throws, 1 differs from -1, the controls are
                // enabled and 1 is stored. A later successful read of 1 then changes nothing.
                newFunctionSelector = 1;
                label5.Visible = false;
            }




            // Controls are touched only on a change. Going from 2 to 1 updates twice, but both
            // times the controls end up enabled.
            if (newFunctionSelector != oldFunctionSelector)  // APSEL has changed
            {

                    if (newFunctionSelector == (int)APSEL_option.OFF)
                    {

                        label6.Enabled = false;
                        subParaFullTextBox5.Enabled = false;
                        subParaFullTextBox1.Enabled = false;

                        label9.Enabled = false;
                        subParaFullTextBox8.Enabled = false;
                    }
                    else
                    {
                        label6.Enabled = true;
                        subParaFullTextBox5.Enabled = true;
                        subParaFullTextBox1.Enabled = true;

                        label9.Enabled = true;
                        subParaFullTextBox8.Enabled = true;
                    }


                // Stored only after the controls are updated, so the next tick compares against
                // the state actually shown.
                oldFunctionSelector = newFunctionSelector;
            }
           




        }

        /// <summary>
        /// timer tick to check the function selector
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // Stop pauses the timer while the check runs, so ticks cannot pile up. If the
            // controller is gone or Stop returns false, the tick returns without checking and
            // without restarting.
            if (ActivateAllowedTimer == null || ActivateAllowedTimer.Stop() == false)
                return;

            try
            {
                CheckFunctionSelector();

            }
            catch (System.Exception e1)
            {
                // Errors from the check are shown to the user and do not escape the timer event.
                BService.Instance.ShowException(e1, this);
            }
            finally
            {
                // The timer restarts only if a shutdown during the check has not cleared the
                // controller.
                if (ActivateAllowedTimer != null)
                    ActivateAllowedTimer.Start();
            }

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the polling timer, because the timer was created with this
            // container, so disposing it also releases the timer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDx_control_vibration_damping));
            this.panel1 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.graphicArrow1 = new GraphicArrow();
            this.graphicArrow28 = new GraphicArrow();
            this.label9 = new System.Windows.Forms.Label();
            this.subParaFullTextBox8 = new SubParaFullTextBox();
            this.subParaFullTextBox1 = new SubParaFullTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.subParaFullTextBox5 = new SubParaFullTextBox();
            this.subParaComboBox2 = new SubParaComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.subParaFullTextBox4 = new SubParaFullTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.paraView1 = new ParaView();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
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
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.subParaFullTextBox5);
            this.panel1.Controls.Add(this.subParaComboBox2);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.subParaFullTextBox4);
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
            this.graphicArrow1.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow1.ArrowHeadLength = 10;
            this.graphicArrow1.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Filled;
            this.graphicArrow1.ArrowHeadWidth = 9;
            this.graphicArrow1.ArrowLabel = null;
            this.graphicArrow1.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow1.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow1.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow1, "graphicArrow1");
            this.graphicArrow1.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow1.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow1.Image")));
            this.graphicArrow1.ImageAlignment = GraphicArrow.ImageAlignments.Left;
            this.graphicArrow1.LabelAlignment = GraphicArrow.ImageAlignments.Left;
            this.graphicArrow1.Name = "graphicArrow1";
            this.graphicArrow1.Signals = new ISignal[0];
            // 
            // graphicArrow28
            // 
            this.graphicArrow28.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow28.ArrowHeadLength = 10;
            this.graphicArrow28.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Filled;
            this.graphicArrow28.ArrowHeadWidth = 9;
            this.graphicArrow28.ArrowLabel = null;
            this.graphicArrow28.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow28.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow28.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow28, "graphicArrow28");
            this.graphicArrow28.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow28.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow28.Image")));
            this.graphicArrow28.ImageAlignment = GraphicArrow.ImageAlignments.Left;
            this.graphicArrow28.LabelAlignment = GraphicArrow.ImageAlignments.Left;
            this.graphicArrow28.Name = "graphicArrow28";
            this.graphicArrow28.Signals = new ISignal[0];
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // subParaFullTextBox8
            // 
            this.subParaFullTextBox8.AutoArrange = false;
            this.subParaFullTextBox8.F1Enable = true;
            this.subParaFullTextBox8.IdPara = "612";
            this.subParaFullTextBox8.IdSubPara = "0";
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
            // subParaFullTextBox1
            // 
            this.subParaFullTextBox1.AutoArrange = false;
            this.subParaFullTextBox1.F1Enable = true;
            this.subParaFullTextBox1.IdPara = "611";
            this.subParaFullTextBox1.IdSubPara = "1";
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
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // subParaFullTextBox5
            // 
            this.subParaFullTextBox5.AutoArrange = false;
            this.subParaFullTextBox5.F1Enable = true;
            this.subParaFullTextBox5.IdPara = "611";
            this.subParaFullTextBox5.IdSubPara = "0";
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
            // subParaComboBox2
            // 
            this.subParaComboBox2.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox2.ComboBox.Dock")));
            this.subParaComboBox2.ComboBox.FormattingEnabled = true;
            this.subParaComboBox2.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox2.ComboBox.Location")));
            this.subParaComboBox2.ComboBox.Name = "comboBox1";
            this.subParaComboBox2.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox2.ComboBox.Size")));
            this.subParaComboBox2.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox2.ComboBox.TabIndex")));
            this.subParaComboBox2.F1Enable = true;
            this.subParaComboBox2.IdPara = "610";
            this.subParaComboBox2.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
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
            this.subParaFullTextBox4.F1Enable = true;
            this.subParaFullTextBox4.IdPara = "603";
            this.subParaFullTextBox4.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBox4, "subParaFullTextBox4");
            this.subParaFullTextBox4.Name = "subParaFullTextBox4";
            this.subParaFullTextBox4.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox4.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox4.TextBox.Dock")));
            this.subParaFullTextBox4.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox4.TextBox.Location")));
            this.subParaFullTextBox4.TextBox.Name = "textBox1";
            this.subParaFullTextBox4.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox4.TextBox.Size")));
            this.subParaFullTextBox4.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox4.TextBox.TabIndex")));
            this.subParaFullTextBox4.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox4.TextBox.TextAlign")));
            this.subParaFullTextBox4.Timer_Enabled = false;
            this.subParaFullTextBox4.ToolTipEnable = true;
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
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            // 
            // CDx_control_vibration_damping
            // 
            this.Controls.Add(this.paraView1);
            this.Controls.Add(this.panel1);
            this.Description = "Entry mask for vibration damping controller.";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "CDx";
            this.Guid = new System.Guid("be8b9b68-1236-496d-a3bc-b330b66caed6");
            this.Name = "CDx_control_vibration_damping";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
