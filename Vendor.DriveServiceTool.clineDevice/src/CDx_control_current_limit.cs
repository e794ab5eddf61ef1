/*
 * Implements an entry mask for the current limit controller parameters, built on SignedAppli. The
 * group constructor runs init, which builds the designer controls, finds the parameter device and
 * its first parameter set, and starts a supervised one-second timer. On each tick the timer is
 * stopped, then the function selector of parameter 631 (sub-parameters 0 and 1) is read. When a
 * selector changes, the matching parameter 632 text box is enabled or disabled. The three unit
 * labels are then refreshed and the timer is restarted. When the para view shuts down, the timer
 * is stopped and cleared, so later ticks do nothing.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Tools;

#endregion


namespace Vendor.DriveServiceTool.clineDevice
{
	/// <summary>
	/// Summary description for CDx_control_current_limit.
	/// </summary>
	public class CDx_control_current_limit : SignedAppli
	{
        #region Enumerations

        /// <summary>
        /// represents the parameter list (ParaSet) of the current limit controller
        /// </summary>
        public enum ParameterList : int
        {
            /// <summary>
            /// CLSL: function selector of the current limit controller
            /// </summary>
            CLSL = 631,
            /// <summary>
            /// CLSLR: correction ramp for low controller outputs in local mode (unit A/s or %/s depending on the function selector)
            /// </summary>
            CLSLR = 633,
            /// <summary>
            /// CLSR: control variable in remote mode (value and unit depends on the speed unit)
            /// </summary>
            CLSR = 634,
            /// <summary>
            /// CLRR: correction ramp for low external input values in remote mode (value and unit depends on the speed unit)
            /// </summary>
            CLRR = 635
        }

        /// <summary>
        /// represents the possible options of the function selectors
        /// </summary>
        public enum CLSL_option : int
        {
            /// <summary>
            /// current limit controller turned off
            /// </summary>
            OFF = 0, 
            /// <summary>
            /// current limit controller output value in A (current field reference CCW operation)
            /// </summary>
            CCWFR = 1,
            /// <summary>
            /// current limit controller output value in % (current field reference CCW operation)
            /// </summary>
            CCWFS = 2,
        }

        #endregion

        #region Fields

        /// <summary>
        /// Parameter device found by searching backward from LinkObject; GetParaSet dereferences
        /// it, so it must be set first.
        /// </summary>
        private IParaDevice device;
        private IParaSet paraSet;
        /// <summary>
        /// Wraps timer_ActivateAllowedChecker; null after shutdown, which every tick checks before
        /// doing any work.
        /// </summary>
        private ITimerController ActivateAllowedTimer;
        /// <summary>
        /// Last selector value applied to sub-parameter 0; -1 matches no option, so the first tick
        /// always applies the current state.
        /// </summary>
        private int oldFunctionSelectorCDS0;
        private int oldFunctionSelectorCDS1;
        /// <summary>
        /// Owns the WinForms timer, so disposing it in Dispose also disposes the timer.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Edits parameter 632 sub 0; CheckFunctionSelector enables it only while selector sub 0 is
        /// CCWFR or CCWFS.
        /// </summary>
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox5;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox2;
        private System.Windows.Forms.Label label4;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox1;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Same as subParaFullTextBox5 but for sub-parameter 1.
        /// </summary>
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label1;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow1;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow28;
        /// <summary>
        /// This label and the two below are rewritten with unit text by CheckUnits on each tick.
        /// </summary>
        private System.Windows.Forms.Label LoweringRamp_label;
        private System.Windows.Forms.Label OperationFrquency_label;
        private System.Windows.Forms.Label LoweringController_label;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox3;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox2;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox1;

        #endregion


		#region C'Tors

		/// <summary>
		/// Sets only metadata and controls; init is not called, so device, paraSet and the timer
		/// stay unset.
		/// </summary>
		public CDx_control_current_limit()
		{
            Guid = new Guid("19088159-38ce-417b-95e3-9bc0bb2f2fef");
            Description = "Entry mask for current limit controller.";
            DesignedBy = "Alex Sample";
            DesignedFor = "CDx";
		
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public CDx_control_current_limit(IDmObject group)
			: base(group)
		{
            // Must follow base(group) so that LinkObject is available to GetActualDevice.
            init();
		}

        /// <summary>
        /// args[0] names a child of the project object; that child becomes the group for the
        /// constructor above, and an empty args array throws before any setup.
        /// </summary>
        public CDx_control_current_limit(string[] args)
             :this(((IDmObject)BService.Instance.Project).ChildAt(args[0]))
        {
        }
		#endregion

		#region private
        /// <summary>
        /// initialization method
        /// </summary>
        private void init()
        {
            InitializeComponent();

            ParaView = paraView1;
            paraView1.ParentControl = this;
            // Lets the timer be stopped once the view is gone.
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

            GetActualDevice();
            // Order matters: the parameter set is searched below the device found on the previous
            // line.
            GetParaSet();

            // initialize operation mode storage
            oldFunctionSelectorCDS0 = -1;
            oldFunctionSelectorCDS1 = -1;

            // init unit constants
            CDx_clineObject.InitiateUnits();
            
            // create and start timer for local/remote mode supervision
            ActivateAllowedTimer = BService.Instance.GetTimerController(
            this.timer_ActivateAllowedChecker, this);
            // The first check runs one interval (1000 ms) after start, not immediately.
            ActivateAllowedTimer.Start();
        }

        private void paraView1_AfterShutDown(IParaView view)
        {
            // Guards against a second shutdown call after the timer was already cleared.
            if(ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }

        private void GetActualDevice()
        {
            // The as cast yields null when the found object is not an IParaDevice.
            device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        private void CheckFunctionSelector()
        {
            // Sub-parameter 0 is the value edited by subParaComboBox1.
            int functionSelectorCDS0 = Convert.ToInt32(paraSet.Parameter((uint)ParameterList.CLSL)[0].DirectAsInt);
            // Only a change touches the controls; e.g. reading 2 (CCWFS) enables the box and
            // caches 2, and a following read of 2 skips the switch.
            if (functionSelectorCDS0 != oldFunctionSelectorCDS0)
            {
                switch((CLSL_option)functionSelectorCDS0)
                {
                    case CLSL_option.OFF:
                        subParaFullTextBox5.Enabled = false;  
                        break;
                    case CLSL_option.CCWFR:
                        subParaFullTextBox5.Enabled = true;  
                        break;
                    case CLSL_option.CCWFS:
                        subParaFullTextBox5.Enabled = true;  
                        break;
                    // Any value outside the enum, e.g. 3, disables the box like OFF.
                    default:
                        subParaFullTextBox5.Enabled = false;  
                        break;
                }
                oldFunctionSelectorCDS0 = functionSelectorCDS0;
            }

            // Sub-parameter 1, edited by subParaComboBox2, drives the second text box
            // independently.
            int functionSelectorCDS1 = Convert.ToInt32(paraSet.Parameter((uint)ParameterList.CLSL)[1].DirectAsInt);
            if (functionSelectorCDS1 != oldFunctionSelectorCDS1)
            {
                switch((CLSL_option)functionSelectorCDS1)
                {
                    case CLSL_option.OFF:
                        subParaFullTextBox2.Enabled = false;  
                        break;
                    case CLSL_option.CCWFR:
                        subParaFullTextBox2.Enabled = true;  
                        break;
                    case CLSL_option.CCWFS:
                        subParaFullTextBox2.Enabled = true;  
                        break;
                    default:
                        subParaFullTextBox2.Enabled = false;  
                        break;
                }
                oldFunctionSelectorCDS1 = functionSelectorCDS1;
            }
        }

        private void CheckUnits()
        {
            string rampunit = "", speedunit = "";
            int dev_type = 0;

            // The return value picks the unit source; it also fills speedunit and rampunit through
            // the ref arguments.
            dev_type = CDx_clineObject.GetSpeedAccelerationUnit(device, ref speedunit, ref rampunit);

            // Type 1 takes its units from the helper; any type other than 0 or 1 leaves the labels
            // unchanged.
            if (dev_type == 1)
            {
                LoweringController_label.Text = speedunit;
                OperationFrquency_label.Text = speedunit;
                LoweringRamp_label.Text = rampunit;
            }
            else if (dev_type == 0)
            {
                try
                {
                    // For type 0 the units come from the parameters themselves: 633, 634 and 635,
                    // each at sub-parameter 0.
                    string s_unit = paraSet.Parameter((uint)ParameterList.CLSLR)[0].Unit;
                    string f_unit = paraSet.Parameter((uint)ParameterList.CLSR)[0].Unit;
                    string ramp_unit = paraSet.Parameter((uint)ParameterList.CLRR)[0].Unit;
                    LoweringController_label.Text = s_unit;
                    OperationFrquency_label.Text = f_unit;
                    LoweringRamp_label.Text = ramp_unit;
                }
                catch (Exception ex)
                {
                    // A failure here is only logged as a warning, so the tick continues and
                    // restarts the timer.
                    BService.Instance.MessageCollection.AddWarning(ex);
                }
            }
        }

        #endregion


		#region AFrame/Internal
	
        private void timer_ActivateAllowedChecker_Tick(object sender, System.EventArgs e)
        {
            // Ticks already queued after shutdown end here.
            if (ActivateAllowedTimer == null) { return; }
            // If Stop returns false, the tick ends without checks and without restarting.
            // Otherwise, stopping first keeps a slow check from overlapping the next tick.
            if (!ActivateAllowedTimer.Stop()) { return; }
            try
            {
                // check function selector
                CheckFunctionSelector();
                // check correction unit
                CheckUnits();
            }
            catch(Exception ex)
            {
                // Exceptions from either check are shown to the user; the finally block still
                // restarts the timer.
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                // restart only if the timer was not disposed in the meantime
                if (ActivateAllowedTimer != null)
                {
                    ActivateAllowedTimer.Start();
                }
            }
        }
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					// Disposes the container and, with it, the WinForms timer it owns.
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
        #endregion

        #region Component Designer generated code
        /// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDx_control_current_limit));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.LoweringRamp_label = new System.Windows.Forms.Label();
            this.OperationFrquency_label = new System.Windows.Forms.Label();
            this.LoweringController_label = new System.Windows.Forms.Label();
            this.subParaTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.graphicArrow1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow28 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.subParaFullTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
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
            this.panel1.Controls.Add(this.LoweringRamp_label);
            this.panel1.Controls.Add(this.OperationFrquency_label);
            this.panel1.Controls.Add(this.LoweringController_label);
            this.panel1.Controls.Add(this.subParaTextBox3);
            this.panel1.Controls.Add(this.subParaTextBox2);
            this.panel1.Controls.Add(this.subParaTextBox1);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.graphicArrow1);
            this.panel1.Controls.Add(this.graphicArrow28);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.subParaFullTextBox5);
            this.panel1.Controls.Add(this.subParaComboBox2);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.subParaComboBox1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.subParaFullTextBox2);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Name = "panel1";
            // 
            // LoweringRamp_label
            // 
            resources.ApplyResources(this.LoweringRamp_label, "LoweringRamp_label");
            this.LoweringRamp_label.Name = "LoweringRamp_label";
            // 
            // OperationFrquency_label
            // 
            resources.ApplyResources(this.OperationFrquency_label, "OperationFrquency_label");
            this.OperationFrquency_label.Name = "OperationFrquency_label";
            // 
            // LoweringController_label
            // 
            resources.ApplyResources(this.LoweringController_label, "LoweringController_label");
            this.LoweringController_label.Name = "LoweringController_label";
            // 
            // subParaTextBox3
            // 
            this.subParaTextBox3.F1Enable = true;
            this.subParaTextBox3.IdPara = "635";
            this.subParaTextBox3.IdSubPara = "0";
            resources.ApplyResources(this.subParaTextBox3, "subParaTextBox3");
            this.subParaTextBox3.Name = "subParaTextBox3";
            this.subParaTextBox3.ToolTipEnable = true;
            // 
            // subParaTextBox2
            // 
            this.subParaTextBox2.F1Enable = true;
            this.subParaTextBox2.IdPara = "634";
            this.subParaTextBox2.IdSubPara = "0";
            resources.ApplyResources(this.subParaTextBox2, "subParaTextBox2");
            this.subParaTextBox2.Name = "subParaTextBox2";
            this.subParaTextBox2.ToolTipEnable = true;
            // 
            // subParaTextBox1
            // 
            this.subParaTextBox1.F1Enable = true;
            this.subParaTextBox1.IdPara = "633";
            this.subParaTextBox1.IdSubPara = "0";
            resources.ApplyResources(this.subParaTextBox1, "subParaTextBox1");
            this.subParaTextBox1.Name = "subParaTextBox1";
            this.subParaTextBox1.ToolTipEnable = true;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // graphicArrow1
            // 
            this.graphicArrow1.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow1.ArrowHeadLength = 10;
            this.graphicArrow1.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Simple;
            this.graphicArrow1.ArrowHeadWidth = 9;
            this.graphicArrow1.ArrowLabel = null;
            this.graphicArrow1.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow1.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Simple;
            this.graphicArrow1.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow1, "graphicArrow1");
            this.graphicArrow1.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow1.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow1.Image")));
            this.graphicArrow1.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow1.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow1.Name = "graphicArrow1";
            this.graphicArrow1.Signals = new ISignal[0];
            // 
            // graphicArrow28
            // 
            this.graphicArrow28.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow28.ArrowHeadLength = 10;
            this.graphicArrow28.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Simple;
            this.graphicArrow28.ArrowHeadWidth = 9;
            this.graphicArrow28.ArrowLabel = null;
            this.graphicArrow28.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow28.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Simple;
            this.graphicArrow28.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow28, "graphicArrow28");
            this.graphicArrow28.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow28.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow28.Image")));
            this.graphicArrow28.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow28.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow28.Name = "graphicArrow28";
            this.graphicArrow28.Signals = new ISignal[0];
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // subParaFullTextBox5
            // 
            this.subParaFullTextBox5.F1Enable = true;
            this.subParaFullTextBox5.IdPara = "632";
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
            this.subParaComboBox2.IdPara = "631";
            this.subParaComboBox2.IdSubPara = "1";
            resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
            this.subParaComboBox2.Name = "subParaComboBox2";
            this.subParaComboBox2.ToolTipControls = new System.Windows.Forms.Control[] {
        ((System.Windows.Forms.Control)(this.subParaComboBox2)),
        ((System.Windows.Forms.Control)(this.subParaComboBox2.ComboBox))};
            this.subParaComboBox2.ToolTipEnable = true;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // subParaComboBox1
            // 
            this.subParaComboBox1.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox1.ComboBox.Dock")));
            this.subParaComboBox1.ComboBox.FormattingEnabled = true;
            this.subParaComboBox1.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox1.ComboBox.Location")));
            this.subParaComboBox1.ComboBox.Name = "comboBox1";
            this.subParaComboBox1.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.Size")));
            this.subParaComboBox1.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox1.ComboBox.TabIndex")));
            this.subParaComboBox1.F1Enable = true;
            this.subParaComboBox1.IdPara = "631";
            this.subParaComboBox1.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
            this.subParaComboBox1.Name = "subParaComboBox1";
            this.subParaComboBox1.ToolTipControls = new System.Windows.Forms.Control[] {
        ((System.Windows.Forms.Control)(this.subParaComboBox1)),
        ((System.Windows.Forms.Control)(this.subParaComboBox1.ComboBox))};
            this.subParaComboBox1.ToolTipEnable = true;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // subParaFullTextBox2
            // 
            this.subParaFullTextBox2.F1Enable = true;
            this.subParaFullTextBox2.IdPara = "632";
            this.subParaFullTextBox2.IdSubPara = "1";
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
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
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
            // CDx_control_current_limit
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Entry mask for current limit controller.";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "CDx";
            this.Guid = new System.Guid("19088159-38ce-417b-95e3-9bc0bb2f2fef");
            this.Name = "CDx_control_current_limit";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
        #endregion

    }
}
