/*
 * Shows a parameter entry screen for a master encoder: combo boxes and text boxes, each bound to a
 * parameter number with sub-index 0, grouped in two panels next to a ParaView. The string-array
 * constructor resolves a group object from the project by ID and hands it to the group
 * constructor, which calls init. init builds the controls, links the ParaView to this screen,
 * finds the device and then its parameter set, and starts a timer controller that wraps the
 * one-second WinForms timer. Each tick stops that controller and restarts it afterwards. Once the
 * ParaView shuts down, the controller is stopped and cleared, which ends that cycle.
 */
#region Using Directives
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Resources;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.KernelTools;
using Vendor.DriveServiceTool.Controls;

#endregion

namespace Vendor.DriveServiceTool.clineDevice
{
	// 31550321 ServoC_MasterEncoder
	/// <summary>
	/// Entry mask for the master encoder.
	/// </summary>
	public class ServoC_MasterEncoder : SignedAppli
	{
		// **************************
		//    Members
		// **************************
		#region member

		/// <summary>
		/// reference to device of device-tree-object
		/// </summary>
		private IParaDevice device;

		/// <summary>
		/// paraview
		/// </summary>
		private IParaSet paraSet;

		/// <summary>
		/// special timer for subparacontrols
		/// </summary>
		private ITimerController ActivateAllowedTimer;

		/// <summary>
		/// menu design
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// the view control
		/// </summary>
		private ParaView paraView1;

		/// <summary>
		/// group frames
		/// </summary>
		private System.Windows.Forms.Panel panel1;

		/// <summary>
		/// timer function
		/// </summary>
		private System.Windows.Forms.Timer timer_ActivateAllowedChecker;

		/// <summary>
		/// only required with TTLSI
		/// </summary>
		private SubParaComboBox subParaComboBox1;

		/// <summary>
		/// frame for TTLSI
		/// </summary>
		private System.Windows.Forms.Panel TTLSI_panel;

		/// <summary>
		/// number of line partitions in frac direction fine interpolation
		/// </summary>
		private SubParaTextBox subParaTextBox3;

		/// <summary>
		/// number of line partitions in frac direction coarse interpolation
		/// </summary>
		private SubParaTextBox subParaTextBox2;

		/// <summary>
		/// number of line partitions in numerator direction
		/// </summary>
		private SubParaTextBox subParaTextBox1;

		/// <summary>
		/// arrow to SubParaComboBox
		/// </summary>
		private GraphicArrow graphicArrow2;

		/// <summary>
		/// labeling for Arrow
		/// </summary>
		private System.Windows.Forms.Label label6;


		/// <summary>
		/// arrow to Sub
		/// </summary>
		private GraphicArrow graphicArrow1;

		/// <summary>
		/// labeling for Arrow
		/// </summary>
		private System.Windows.Forms.Label label5;

		/// <summary>
		/// labeling for Arrow
		/// </summary>
		private System.Windows.Forms.Label label4;

		/// <summary>
		/// labeling for Arrow
		/// </summary>
		private System.Windows.Forms.Label label3;

		/// <summary>
		/// position direction ttlsi
		/// </summary>
		private SubParaComboBox subParaComboBox3;

		/// <summary>
		/// labeling for Arrow 
		/// </summary>
		private System.Windows.Forms.Label label2;

		/// <summary>
		/// position counter direction ttlsi
		/// </summary>
		private SubParaComboBox subParaComboBox2;

		/// <summary>
		/// labeling for Arrow
		/// </summary>
		private System.Windows.Forms.Label label1;

		/// <summary>
		/// Overview Graphic
		/// </summary>
		private System.Windows.Forms.Label label14;
        #endregion
        #region constructor

        /// <summary>
        /// constructor do not use
        /// </summary>
        public ServoC_MasterEncoder()
		{
			// This constructor only sets the screen metadata and builds the controls. It never
			// calls init, so no device, parameter set or timer controller is set up.
			// InitializeComponent assigns the same metadata values again.
			Guid=new Guid("31550321-8516-48c2-b221-4411e6356a78");
			Description="Entry mask for master encoder.";
			DesignedBy="Alex Example";
			DesignedFor="ServoC";
			InitializeComponent();
		}
			
		/// <summary>
		/// Constructor used by dynamic screen loader (application development approach 3);
		/// the passed DmObject is the group object of this screen.
		/// </summary>
		/// <param name="group"></param>
		public ServoC_MasterEncoder(IDmObject group) : base(group)
		{
			// The base constructor has already stored the group object, which init relies on
			// through LinkObject.
			init();
		}
			
		/// <summary>
		/// Constructor called by DeviceOverview (application development approach 1);
		/// The only parameter is the ID string of the passed object. The group object is
		/// looked up in the project by this ID.
		/// </summary>
		/// <param name="args"></param>
		public ServoC_MasterEncoder(string[] args) : this(((IDmObject)((IBaseService)BService.Instance).Project).ChildAt(args[0])) {}
		#endregion
	
		#region Constructor subs
		/// <summary>
		/// initialize the screen, search device and parameter set and start the timer
		/// </summary>
		private void init()
		{
			// This must run first, because paraView1 and the timer only exist after
			// InitializeComponent.
			InitializeComponent();		
			this.ParaView=paraView1;
			paraView1.ParentControl=this;
			// The handler is attached before the timer starts, so a shutdown can always stop and
			// clear the controller.
			this.paraView1.AfterShutDown+=new IParaViewHandler(paraView1_AfterShutDown);
			
			// The order matters: GetParaSet searches below the device that this call stores.
			GetActualDevice();
			GetParaSet();

			// The controller wraps the WinForms timer, whose 1000 ms interval and Tick handler are
			// set in InitializeComponent.
			ActivateAllowedTimer=BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker,this);
			ActivateAllowedTimer.Start();


		}//EofMethod

		/// <summary>
		/// ParaControl was shutted down doing the post-run-work here.
		/// </summary>
		/// <param name="view"></param>
		private void paraView1_AfterShutDown(IParaView view)
		{
			// The null check means a second shutdown notification does nothing.
			if(this.ActivateAllowedTimer!=null)
			{
				this.ActivateAllowedTimer.Stop();
				// Clearing the field makes any later tick return at its first check and skips the
				// restart in its finally block.
				this.ActivateAllowedTimer=null;
			}//Eof if
		}//EofMethod

		/// <summary>
		/// Walks back from the linked group object to the first IParaDevice. The 'as' cast leaves
		/// device null if the result is not one.
		/// </summary>
		private void GetActualDevice()
		{
			device=this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
		} //EofMethod

		//search the parameter set of the device
		private void  GetParaSet()
		{
			// If no device was found, device is null here and this call throws
			// NullReferenceException. A non-IParaSet result leaves paraSet null.
			paraSet=device.SearchFirst(typeof(IParaSet)) as IParaSet;
		}//EofMethod
		#endregion


		#region Events

		/// <summary>
		/// Timer tick: stops the timer and restarts it afterwards
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void timer_ActivateAllowedChecker_Tick(object sender, System.EventArgs e)
		{
			//we stop ourself, and berfore leave try to enter a new start;
			if(this.ActivateAllowedTimer==null || !this.ActivateAllowedTimer.Stop()) return;
			// The body runs only after Stop has succeeded, so ticks cannot overlap while it works.
			try
			{
								
			}//EofTry
			finally
			{
				// The controller restarts only if it still exists, so a shutdown during the tick
				// keeps it stopped.
				if(this.ActivateAllowedTimer!=null) this.ActivateAllowedTimer.Start();
			}//EofFinally
		}//EofMethod

		#endregion

		#region Dispose, Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The components container owns the WinForms timer, so disposing it also disposes the
			// timer.
			if (disposing)
				if(components != null) components.Dispose();
			base.Dispose(disposing);
		}
#endregion
#region Component Designer generated code

		/// <summary>
		/// Summary description for InitializeComponent.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServoC_MasterEncoder));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.TTLSI_panel = new System.Windows.Forms.Panel();
            this.subParaTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.graphicArrow2 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label6 = new System.Windows.Forms.Label();
            this.graphicArrow1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.subParaComboBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.TTLSI_panel.SuspendLayout();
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
            this.panel1.Controls.Add(this.subParaComboBox1);
            this.panel1.Controls.Add(this.TTLSI_panel);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Name = "panel1";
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
            this.subParaComboBox1.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox1.ComboBox.MaxDropDownItems")));
            this.subParaComboBox1.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.MaximumSize")));
            this.subParaComboBox1.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox1.ComboBox.MaxLength")));
            this.subParaComboBox1.ComboBox.Name = "comboBox1";
            this.subParaComboBox1.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox1.ComboBox.RightToLeft")));
            this.subParaComboBox1.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.Size")));
            this.subParaComboBox1.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox1.ComboBox.TabIndex")));
            this.subParaComboBox1.F1Enable = true;
            this.subParaComboBox1.IdPara = "475";
            this.subParaComboBox1.IdSubPara = "0";
            this.subParaComboBox1.IsAutoTestModeActive = false;
            this.subParaComboBox1.Name = "subParaComboBox1";
            this.subParaComboBox1.ToolTipEnable = true;
            // 
            // TTLSI_panel
            // 
            resources.ApplyResources(this.TTLSI_panel, "TTLSI_panel");
            this.TTLSI_panel.Controls.Add(this.subParaTextBox3);
            this.TTLSI_panel.Controls.Add(this.subParaTextBox2);
            this.TTLSI_panel.Controls.Add(this.subParaTextBox1);
            this.TTLSI_panel.Controls.Add(this.graphicArrow2);
            this.TTLSI_panel.Controls.Add(this.label6);
            this.TTLSI_panel.Controls.Add(this.graphicArrow1);
            this.TTLSI_panel.Controls.Add(this.label5);
            this.TTLSI_panel.Controls.Add(this.label4);
            this.TTLSI_panel.Controls.Add(this.label3);
            this.TTLSI_panel.Controls.Add(this.subParaComboBox3);
            this.TTLSI_panel.Controls.Add(this.label2);
            this.TTLSI_panel.Controls.Add(this.subParaComboBox2);
            this.TTLSI_panel.Controls.Add(this.label1);
            this.TTLSI_panel.Name = "TTLSI_panel";
            // 
            // subParaTextBox3
            // 
            resources.ApplyResources(this.subParaTextBox3, "subParaTextBox3");
            this.subParaTextBox3.F1Enable = true;
            this.subParaTextBox3.IdPara = "480";
            this.subParaTextBox3.IdSubPara = "0";
            this.subParaTextBox3.IsAutoTestModeActive = false;
            this.subParaTextBox3.Name = "subParaTextBox3";
            this.subParaTextBox3.ToolTipEnable = true;
            // 
            // subParaTextBox2
            // 
            resources.ApplyResources(this.subParaTextBox2, "subParaTextBox2");
            this.subParaTextBox2.F1Enable = true;
            this.subParaTextBox2.IdPara = "481";
            this.subParaTextBox2.IdSubPara = "0";
            this.subParaTextBox2.IsAutoTestModeActive = false;
            this.subParaTextBox2.Name = "subParaTextBox2";
            this.subParaTextBox2.ToolTipEnable = true;
            // 
            // subParaTextBox1
            // 
            resources.ApplyResources(this.subParaTextBox1, "subParaTextBox1");
            this.subParaTextBox1.F1Enable = true;
            this.subParaTextBox1.IdPara = "482";
            this.subParaTextBox1.IdSubPara = "0";
            this.subParaTextBox1.IsAutoTestModeActive = false;
            this.subParaTextBox1.Name = "subParaTextBox1";
            this.subParaTextBox1.ToolTipEnable = true;
            // 
            // graphicArrow2
            // 
            resources.ApplyResources(this.graphicArrow2, "graphicArrow2");
            this.graphicArrow2.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow2.ArrowHeadLength = 20;
            this.graphicArrow2.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.None;
            this.graphicArrow2.ArrowHeadWidth = 20;
            this.graphicArrow2.ArrowLabel = null;
            this.graphicArrow2.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow2.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Arrow;
            this.graphicArrow2.ArrowWidth = 1;
            this.graphicArrow2.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow2.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow2.Image")));
            this.graphicArrow2.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow2.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow2.Name = "graphicArrow2";
            this.graphicArrow2.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // graphicArrow1
            // 
            resources.ApplyResources(this.graphicArrow1, "graphicArrow1");
            this.graphicArrow1.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow1.ArrowHeadLength = 20;
            this.graphicArrow1.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.None;
            this.graphicArrow1.ArrowHeadWidth = 20;
            this.graphicArrow1.ArrowLabel = null;
            this.graphicArrow1.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow1.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Arrow;
            this.graphicArrow1.ArrowWidth = 1;
            this.graphicArrow1.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow1.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow1.Image")));
            this.graphicArrow1.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow1.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow1.Name = "graphicArrow1";
            this.graphicArrow1.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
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
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // subParaComboBox3
            // 
            resources.ApplyResources(this.subParaComboBox3, "subParaComboBox3");
            this.subParaComboBox3.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox3.ComboBox.AccessibleDescription");
            this.subParaComboBox3.ComboBox.AccessibleName = resources.GetString("subParaComboBox3.ComboBox.AccessibleName");
            this.subParaComboBox3.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox3.ComboBox.Anchor")));
            this.subParaComboBox3.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox3.ComboBox.BackgroundImage")));
            this.subParaComboBox3.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox3.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox3.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox3.ComboBox.Dock")));
            this.subParaComboBox3.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox3.ComboBox.FlatStyle")));
            this.subParaComboBox3.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox3.ComboBox.Font")));
            this.subParaComboBox3.ComboBox.FormattingEnabled = true;
            this.subParaComboBox3.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox3.ComboBox.ImeMode")));
            this.subParaComboBox3.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox3.ComboBox.IntegralHeight")));
            this.subParaComboBox3.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox3.ComboBox.Location")));
            this.subParaComboBox3.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox3.ComboBox.MaxDropDownItems")));
            this.subParaComboBox3.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox3.ComboBox.MaximumSize")));
            this.subParaComboBox3.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox3.ComboBox.MaxLength")));
            this.subParaComboBox3.ComboBox.Name = "comboBox1";
            this.subParaComboBox3.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox3.ComboBox.RightToLeft")));
            this.subParaComboBox3.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox3.ComboBox.Size")));
            this.subParaComboBox3.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox3.ComboBox.TabIndex")));
            this.subParaComboBox3.F1Enable = true;
            this.subParaComboBox3.IdPara = "483";
            this.subParaComboBox3.IdSubPara = "0";
            this.subParaComboBox3.IsAutoTestModeActive = false;
            this.subParaComboBox3.Name = "subParaComboBox3";
            this.subParaComboBox3.ToolTipEnable = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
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
            this.subParaComboBox2.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox2.ComboBox.MaxDropDownItems")));
            this.subParaComboBox2.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox2.ComboBox.MaximumSize")));
            this.subParaComboBox2.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox2.ComboBox.MaxLength")));
            this.subParaComboBox2.ComboBox.Name = "comboBox1";
            this.subParaComboBox2.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox2.ComboBox.RightToLeft")));
            this.subParaComboBox2.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox2.ComboBox.Size")));
            this.subParaComboBox2.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox2.ComboBox.TabIndex")));
            this.subParaComboBox2.F1Enable = true;
            this.subParaComboBox2.IdPara = "439";
            this.subParaComboBox2.IdSubPara = "0";
            this.subParaComboBox2.IsAutoTestModeActive = false;
            this.subParaComboBox2.Name = "subParaComboBox2";
            this.subParaComboBox2.ToolTipEnable = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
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
            // ServoC_MasterEncoder
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Entry mask for master encoder.";
            this.DesignedBy = "Alex Example";
            this.DesignedFor = "ServoC";
            this.Guid = new System.Guid("31550321-8516-48c2-b221-4411e6356a78");
            this.Name = "ServoC_MasterEncoder";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.TTLSI_panel.ResumeLayout(false);
            this.TTLSI_panel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}//EofClass
}//EofNameSpace
