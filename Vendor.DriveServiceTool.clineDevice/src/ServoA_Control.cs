/*
 * Builds a parameter-entry view that hosts a ParaView and a panel of arrows, frames, buttons and a
 * combo box, all laid out by InitializeComponent from resources. The constructors that take a
 * group call init, which builds the controls and attaches the ParaView. It then finds the owning
 * device by searching backward from LinkObject, takes that device's first parameter set, and
 * starts a one-second checker timer through a timer controller. Each tick stops that controller
 * and restarts it in a finally block. The ParaView's shutdown event stops and clears the
 * controller, so later ticks return early. Dispose releases the components container, which owns
 * the timer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.IFrame;

namespace Vendor.DriveServiceTool.clineDevice
{
	/// <summary>
	/// <i>ServoA_Control</i> represents the entry mask for editing the ServoA.
	/// </summary>
	public class ServoA_Control : SignedAppli
	{
		/// <summary>
		/// Found in GetActualDevice by walking backward from LinkObject; it is null when that
		/// search returns no IParaDevice, because the result is taken with as.
		/// </summary>
		private IParaDevice device;
		private IParaSet paraSet;
		/// <summary>
		/// Wraps timer_ActivateAllowedChecker for this control; paraView1_AfterShutDown sets it to
		/// null, and every tick checks for null before using it.
		/// </summary>
		private ITimerController ActivateAllowedTimer;
		private System.ComponentModel.IContainer components;
		private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// InitializeComponent sets it to tick every 1000 ms and creates it inside the components
		/// container, so Dispose releases it along with the container.
		/// </summary>
		private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow19;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow18;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow16;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow17;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow15;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow14;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow13;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow12;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow11;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow10;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow9;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow8;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow7;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow6;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow4;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow3;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame5;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button7;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button6;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button5;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button4;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button3;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button2;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button1;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame4;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame2;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame3;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame1;
		private System.Windows.Forms.Label label2;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label1;

		
		/// <summary>
		/// Calls only InitializeComponent and not init, so device, paraSet and the timer controller
		/// stay unset and no checker timer is started.
		/// </summary>
		public ServoA_Control()
		{
			Guid = new System.Guid("340bc3a2-e997-4848-a07e-be73356b24cb");
			Description = "Control entry mask for ServoA.";

			DesignedBy = "John Sample";
			DesignedFor = "ServoA";

			InitializeComponent();
		}


		public ServoA_Control(IDmObject group)
			: base(group)
		{
			init();
		} 


		/// <summary>
		/// args[0] names the child of the current project that becomes the group, so args needs at
		/// least one element.
		/// </summary>
		public ServoA_Control(string[] args)
			: this(BService.Instance.Project.ChildAt(args[0]))
		{
		}


		private void init()
		{
			InitializeComponent();
			
			ParaView = paraView1;
			paraView1.ParentControl = this;
			paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);
			
			// GetParaSet reads device, so GetActualDevice has to run before it.
			GetActualDevice();
			GetParaSet();
			
			// The timer starts last, after device and paraSet have been resolved.
			ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
			ActivateAllowedTimer.Start();
		}

	
		private void paraView1_AfterShutDown(IParaView view)
		{
			// Stop & close the timers
			if (ActivateAllowedTimer != null)
			{
				ActivateAllowedTimer.Stop();
				// Clearing the field makes any tick still queued return at once and keeps the
				// finally block in the tick handler from restarting the timer.
				ActivateAllowedTimer = null;
			}
		}


		private void GetActualDevice()
		{
			device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
		}


		private void GetParaSet()
		{
			paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
		}


		private void timer_ActivateAllowedChecker_Tick(object sender, System.EventArgs e)
		{
			// A tick also returns, without restarting, when Stop reports false.
			if ((ActivateAllowedTimer == null) || (ActivateAllowedTimer.Stop() == false))
				return;

			try
			{
			}
			finally
			{
				ActivateAllowedTimer?.Start();
			}
		}
		  

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The component container is released only on explicit disposal, while base.Dispose
			// runs in both cases.
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Vom Komponenten-Designer generierter Code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServoA_Control));
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.graphicArrow19 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow18 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow16 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow17 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow15 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow14 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow13 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow12 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow11 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow10 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow9 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow8 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow7 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow6 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow4 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow3 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicFrame5 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.callParaAppli_Button7 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.callParaAppli_Button6 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.callParaAppli_Button5 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.callParaAppli_Button4 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.callParaAppli_Button3 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.callParaAppli_Button2 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.graphicFrame4 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.graphicFrame2 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.graphicFrame3 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.graphicFrame1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.label2 = new System.Windows.Forms.Label();
			this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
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
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.graphicArrow19);
			this.panel1.Controls.Add(this.graphicArrow18);
			this.panel1.Controls.Add(this.graphicArrow16);
			this.panel1.Controls.Add(this.graphicArrow17);
			this.panel1.Controls.Add(this.graphicArrow15);
			this.panel1.Controls.Add(this.graphicArrow14);
			this.panel1.Controls.Add(this.graphicArrow13);
			this.panel1.Controls.Add(this.graphicArrow12);
			this.panel1.Controls.Add(this.graphicArrow11);
			this.panel1.Controls.Add(this.graphicArrow10);
			this.panel1.Controls.Add(this.graphicArrow9);
			this.panel1.Controls.Add(this.graphicArrow8);
			this.panel1.Controls.Add(this.graphicArrow7);
			this.panel1.Controls.Add(this.graphicArrow6);
			this.panel1.Controls.Add(this.graphicArrow4);
			this.panel1.Controls.Add(this.graphicArrow3);
			this.panel1.Controls.Add(this.graphicFrame5);
			this.panel1.Controls.Add(this.callParaAppli_Button7);
			this.panel1.Controls.Add(this.callParaAppli_Button6);
			this.panel1.Controls.Add(this.callParaAppli_Button5);
			this.panel1.Controls.Add(this.callParaAppli_Button4);
			this.panel1.Controls.Add(this.callParaAppli_Button3);
			this.panel1.Controls.Add(this.callParaAppli_Button2);
			this.panel1.Controls.Add(this.callParaAppli_Button1);
			this.panel1.Controls.Add(this.graphicFrame4);
			this.panel1.Controls.Add(this.graphicFrame2);
			this.panel1.Controls.Add(this.graphicFrame3);
			this.panel1.Controls.Add(this.graphicFrame1);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.subParaComboBox2);
			this.panel1.Name = "panel1";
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
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// graphicArrow19
			// 
			this.graphicArrow19.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow19.ArrowHeadLength = 10;
			this.graphicArrow19.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.close;
			this.graphicArrow19.ArrowHeadWidth = 9;
			this.graphicArrow19.ArrowLabel = null;
			this.graphicArrow19.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.down;
			this.graphicArrow19.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.straight;
			this.graphicArrow19.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow19, "graphicArrow19");
			this.graphicArrow19.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow19.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow19.Image")));
			this.graphicArrow19.ImageAlignment = global::Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.topleft;
			this.graphicArrow19.LabelAlignment = global::Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.topleft;
			this.graphicArrow19.Name = "graphicArrow19";
			// 
			// graphicArrow18
			// 
			this.graphicArrow18.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow18.ArrowHeadLength = 10;
			this.graphicArrow18.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.open;
			this.graphicArrow18.ArrowHeadWidth = 9;
			this.graphicArrow18.ArrowLabel = null;
			this.graphicArrow18.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.opposition;
			this.graphicArrow18.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.straight;
			this.graphicArrow18.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow18, "graphicArrow18");
			this.graphicArrow18.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow18.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow18.Image")));
			this.graphicArrow18.ImageAlignment = global::Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.topleft;
			this.graphicArrow18.LabelAlignment = global::Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.topleft;
			this.graphicArrow18.Name = "graphicArrow18";
			// 
			// graphicArrow16
			// 
			this.graphicArrow16.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow16.ArrowHeadLength = 10;
			this.graphicArrow16.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.empty;
			this.graphicArrow16.ArrowHeadWidth = 9;
			this.graphicArrow16.ArrowLabel = null;
			this.graphicArrow16.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.opposition;
			this.graphicArrow16.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.straight;
			this.graphicArrow16.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow16, "graphicArrow16");
			this.graphicArrow16.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow16.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow16.Image")));
			this.graphicArrow16.ImageAlignment = global::Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.topleft;
			this.graphicArrow16.LabelAlignment = global::Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.topleft;
			this.graphicArrow16.Name = "graphicArrow16";
			// 
			// graphicArrow17
			// 
			this.graphicArrow17.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow17.ArrowHeadLength = 10;
			this.graphicArrow17.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.open;
			this.graphicArrow17.ArrowHeadWidth = 9;
			this.graphicArrow17.ArrowLabel = null;
			this.graphicArrow17.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.down;
			this.graphicArrow17.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.straight;
			this.graphicArrow17.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow17, "graphicArrow17");
			this.graphicArrow17.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow17.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow17.Image")));
			this.graphicArrow17.ImageAlignment = global::Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.topleft;
			this.graphicArrow17.LabelAlignment = global::Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.topleft;
			this.graphicArrow17.Name = "graphicArrow17";
			// 
			// graphicArrow15
			// 
			this.graphicArrow15.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow15.ArrowHeadLength = 10;
			this.graphicArrow15.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.empty;
			this.graphicArrow15.ArrowHeadWidth = 9;
			this.graphicArrow15.ArrowLabel = null;
			this.graphicArrow15.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.opposition;
			this.graphicArrow15.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.straight;
			this.graphicArrow15.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow15, "graphicArrow15");
			this.graphicArrow15.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow15.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow15.Image")));
			this.graphicArrow15.ImageAlignment = global::Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.topleft;
			this.graphicArrow15.LabelAlignment = global::Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.topleft;
			this.graphicArrow15.Name = "graphicArrow15";
			// 
			// graphicArrow14
			// 
			this.graphicArrow14.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow14.ArrowHeadLength = 10;
			this.graphicArrow14.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.open;
			this.graphicArrow14.ArrowHeadWidth = 9;
			this.graphicArrow14.ArrowLabel = null;
			this.graphicArrow14.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.down;
			this.graphicArrow14.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.straight;
			this.graphicArrow14.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow14, "graphicArrow14");
			this.graphicArrow14.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow14.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow14.Image")));
			this.graphicArrow14.ImageAlignment = global::Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.topleft;
			this.graphicArrow14.LabelAlignment = global::Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.topleft;
			this.graphicArrow14.Name = "graphicArrow14";
			// 
			// graphicArrow13
			// 
			this.graphicArrow13.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow13.ArrowHeadLength = 10;
			this.graphicArrow13.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.empty;
			this.graphicArrow13.ArrowHeadWidth = 9;
			this.graphicArrow13.ArrowLabel = null;
			this.graphicArrow13.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.down;
			this.graphicArrow13.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.straight;
			this.graphicArrow13.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow13, "graphicArrow13");
			this.graphicArrow13.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow13.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow13.Image")));
			this.graphicArrow13.ImageAlignment = global::Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.topleft;
			this.graphicArrow13.LabelAlignment = global::Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.topleft;
			this.graphicArrow13.Name = "graphicArrow13";
			// 
			// graphicArrow12
			// 
			this.graphicArrow12.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow12.ArrowHeadLength = 10;
			this.graphicArrow12.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.close;
			this.graphicArrow12.ArrowHeadWidth = 9;
			this.graphicArrow12.ArrowLabel = null;
			this.graphicArrow12.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.opposition;
			this.graphicArrow12.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.straight;
			this.graphicArrow12.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow12, "graphicArrow12");
			this.graphicArrow12.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow12.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow12.Image")));
			this.graphicArrow12.ImageAlignment = global::Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.topleft;
			this.graphicArrow12.LabelAlignment = global::Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.topleft;
			this.graphicArrow12.Name = "graphicArrow12";
			// 
			// graphicArrow11
			// 
			this.graphicArrow11.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow11.ArrowHeadLength = 10;
			this.graphicArrow11.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.close;
			this.graphicArrow11.ArrowHeadWidth = 9;
			this.graphicArrow11.ArrowLabel = null;
			this.graphicArrow11.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.opposition;
			this.graphicArrow11.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.straight;
			this.graphicArrow11.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow11, "graphicArrow11");
			this.graphicArrow11.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow11.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow11.Image")));
			this.graphicArrow11.ImageAlignment = global::Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.topleft;
			this.graphicArrow11.LabelAlignment = global::Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.topleft;
			this.graphicArrow11.Name = "graphicArrow11";
			// 
			// graphicArrow10
			// 
			this.graphicArrow10.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow10.ArrowHeadLength = 10;
			this.graphicArrow10.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.open;
			this.graphicArrow10.ArrowHeadWidth = 9;
			this.graphicArrow10.ArrowLabel = null;
			this.graphicArrow10.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.down;
			this.graphicArrow10.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.straight;
			this.graphicArrow10.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow10, "graphicArrow10");
			this.graphicArrow10.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow10.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow10.Image")));
			this.graphicArrow10.ImageAlignment = global::Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.topleft;
			this.graphicArrow10.LabelAlignment = global::Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.topleft;
			this.graphicArrow10.Name = "graphicArrow10";
			// 
			// graphicArrow9
			// 
			this.graphicArrow9.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow9.ArrowHeadLength = 10;
			this.graphicArrow9.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.open;
			this.graphicArrow9.ArrowHeadWidth = 9;
			this.graphicArrow9.ArrowLabel = null;
			this.graphicArrow9.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.down;
			this.graphicArrow9.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.straight;
			this.graphicArrow9.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow9, "graphicArrow9");
			this.graphicArrow9.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow9.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow9.Image")));
			this.graphicArrow9.ImageAlignment = global::Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.topleft;
			this.graphicArrow9.LabelAlignment = global::Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.topleft;
			this.graphicArrow9.Name = "graphicArrow9";
			// 
			// graphicArrow8
			// 
			this.graphicArrow8.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow8.ArrowHeadLength = 10;
			this.graphicArrow8.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.open;
			this.graphicArrow8.ArrowHeadWidth = 9;
			this.graphicArrow8.ArrowLabel = null;
			this.graphicArrow8.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.opposition;
			this.graphicArrow8.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.straight;
			this.graphicArrow8.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow8, "graphicArrow8");
			this.graphicArrow8.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow8.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow8.Image")));
			this.graphicArrow8.ImageAlignment = global::Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.topleft;
			this.graphicArrow8.LabelAlignment = global::Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.topleft;
			this.graphicArrow8.Name = "graphicArrow8";
			// 
			// graphicArrow7
			// 
			this.graphicArrow7.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow7.ArrowHeadLength = 10;
			this.graphicArrow7.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.open;
			this.graphicArrow7.ArrowHeadWidth = 9;
			this.graphicArrow7.ArrowLabel = null;
			this.graphicArrow7.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.down;
			this.graphicArrow7.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.straight;
			this.graphicArrow7.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow7, "graphicArrow7");
			this.graphicArrow7.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow7.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow7.Image")));
			this.graphicArrow7.ImageAlignment = global::Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.topleft;
			this.graphicArrow7.LabelAlignment = global::Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.topleft;
			this.graphicArrow7.Name = "graphicArrow7";
			// 
			// graphicArrow6
			// 
			this.graphicArrow6.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow6.ArrowHeadLength = 10;
			this.graphicArrow6.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.open;
			this.graphicArrow6.ArrowHeadWidth = 9;
			this.graphicArrow6.ArrowLabel = null;
			this.graphicArrow6.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.down;
			this.graphicArrow6.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.straight;
			this.graphicArrow6.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow6, "graphicArrow6");
			this.graphicArrow6.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow6.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow6.Image")));
			this.graphicArrow6.ImageAlignment = global::Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.topleft;
			this.graphicArrow6.LabelAlignment = global::Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.topleft;
			this.graphicArrow6.Name = "graphicArrow6";
			// 
			// graphicArrow4
			// 
			this.graphicArrow4.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow4.ArrowHeadLength = 10;
			this.graphicArrow4.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.open;
			this.graphicArrow4.ArrowHeadWidth = 9;
			this.graphicArrow4.ArrowLabel = null;
			this.graphicArrow4.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.down;
			this.graphicArrow4.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.straight;
			this.graphicArrow4.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow4, "graphicArrow4");
			this.graphicArrow4.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow4.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow4.Image")));
			this.graphicArrow4.ImageAlignment = global::Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.topleft;
			this.graphicArrow4.LabelAlignment = global::Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.topleft;
			this.graphicArrow4.Name = "graphicArrow4";
			// 
			// graphicArrow3
			// 
			this.graphicArrow3.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow3.ArrowHeadLength = 10;
			this.graphicArrow3.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.open;
			this.graphicArrow3.ArrowHeadWidth = 9;
			this.graphicArrow3.ArrowLabel = null;
			this.graphicArrow3.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.down;
			this.graphicArrow3.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.straight;
			this.graphicArrow3.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow3, "graphicArrow3");
			this.graphicArrow3.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow3.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow3.Image")));
			this.graphicArrow3.ImageAlignment = global::Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.topleft;
			this.graphicArrow3.LabelAlignment = global::Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.topleft;
			this.graphicArrow3.Name = "graphicArrow3";
			// 
			// graphicFrame5
			// 
			resources.ApplyResources(this.graphicFrame5, "graphicFrame5");
			this.graphicFrame5.FrameColor = System.Drawing.Color.DarkGray;
			this.graphicFrame5.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.dashedEnd;
			this.graphicFrame5.FrameText = "Motor";
			this.graphicFrame5.Name = "graphicFrame5";
			this.graphicFrame5.ShowCross = false;
			// 
			// callParaAppli_Button7
			// 
			this.callParaAppli_Button7.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.callParaAppli_Button7, "callParaAppli_Button7");
			this.callParaAppli_Button7.Guid = "6ffb9579-ee06-4272-b4d1-3bb8d390c94f";
			this.callParaAppli_Button7.Name = "callParaAppli_Button7";
			// 
			// callParaAppli_Button6
			// 
			this.callParaAppli_Button6.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.callParaAppli_Button6, "callParaAppli_Button6");
			this.callParaAppli_Button6.Guid = "40d36b5e-cafa-4b74-ad93-2cf48b09ac54";
			this.callParaAppli_Button6.Name = "callParaAppli_Button6";
			// 
			// callParaAppli_Button5
			// 
			this.callParaAppli_Button5.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.callParaAppli_Button5, "callParaAppli_Button5");
			this.callParaAppli_Button5.Guid = "9bc77573-b739-4ef2-a72c-4d6092bce733";
			this.callParaAppli_Button5.Name = "callParaAppli_Button5";
			// 
			// callParaAppli_Button4
			// 
			this.callParaAppli_Button4.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.callParaAppli_Button4, "callParaAppli_Button4");
			this.callParaAppli_Button4.Guid = "d57d3111-659a-4a15-81c6-3d68495d875f";
			this.callParaAppli_Button4.Name = "callParaAppli_Button4";
			// 
			// callParaAppli_Button3
			// 
			this.callParaAppli_Button3.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.callParaAppli_Button3, "callParaAppli_Button3");
			this.callParaAppli_Button3.Guid = "e0308e81-dd49-487d-8a01-94cf86d3e462";
			this.callParaAppli_Button3.Name = "callParaAppli_Button3";
			// 
			// callParaAppli_Button2
			// 
			this.callParaAppli_Button2.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.callParaAppli_Button2, "callParaAppli_Button2");
			this.callParaAppli_Button2.Guid = "6d5c61a8-ce1d-4277-ad5b-a3be5f96c66c";
			this.callParaAppli_Button2.Name = "callParaAppli_Button2";
			// 
			// callParaAppli_Button1
			// 
			this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
			this.callParaAppli_Button1.Guid = "dce2c840-59d2-4fad-8b43-617baa161a44";
			this.callParaAppli_Button1.Name = "callParaAppli_Button1";
			// 
			// graphicFrame4
			// 
			resources.ApplyResources(this.graphicFrame4, "graphicFrame4");
			this.graphicFrame4.FrameColor = System.Drawing.Color.DarkGray;
			this.graphicFrame4.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.simple;
			this.graphicFrame4.FrameText = "";
			this.graphicFrame4.Name = "graphicFrame4";
			this.graphicFrame4.ShowCross = false;
			// 
			// graphicFrame2
			// 
			resources.ApplyResources(this.graphicFrame2, "graphicFrame2");
			this.graphicFrame2.FrameColor = System.Drawing.Color.DarkGray;
			this.graphicFrame2.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.simple;
			this.graphicFrame2.FrameText = "";
			this.graphicFrame2.Name = "graphicFrame2";
			this.graphicFrame2.ShowCross = false;
			// 
			// graphicFrame3
			// 
			this.graphicFrame3.BackColor = System.Drawing.Color.LightGray;
			resources.ApplyResources(this.graphicFrame3, "graphicFrame3");
			this.graphicFrame3.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame3.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.simple;
			this.graphicFrame3.FrameText = "";
			this.graphicFrame3.Name = "graphicFrame3";
			this.graphicFrame3.ShowCross = false;
			// 
			// graphicFrame1
			// 
			resources.ApplyResources(this.graphicFrame1, "graphicFrame1");
			this.graphicFrame1.FrameColor = System.Drawing.Color.DarkGray;
			this.graphicFrame1.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.simple;
			this.graphicFrame1.FrameText = "";
			this.graphicFrame1.Name = "graphicFrame1";
			this.graphicFrame1.ShowCross = false;
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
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
			this.subParaComboBox2.IdPara = "300";
			this.subParaComboBox2.IdSubPara = "0";
			resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
			this.subParaComboBox2.Name = "subParaComboBox2";
			this.subParaComboBox2.Timer_ms = 5000;
			this.subParaComboBox2.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox2,
        this.subParaComboBox2.ComboBox};
			this.subParaComboBox2.ToolTipEnable = true;
			// 
			// timer_ActivateAllowedChecker
			// 
			this.timer_ActivateAllowedChecker.Interval = 1000;
			this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
			// 
			// ServoA_Control
			// 
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.paraView1);
			this.Description = "Control entry mask for ServoA.";
			this.DesignedBy = "John Sample";
			this.DesignedFor = "ServoA";
			this.Guid = new System.Guid("340bc3a2-e997-4848-a07e-be73356b24cb");
			this.Name = "ServoA_Control";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.paraView1, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
