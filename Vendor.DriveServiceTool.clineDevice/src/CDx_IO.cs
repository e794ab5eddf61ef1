/*
 * A parameter entry window for IO that shows a parameter view beside a panel of eight call
 * buttons. The group-based constructor runs init, which builds the controls, passes paraView1 to
 * the base as its ParaView, finds the linked device and then its first parameter set, and starts a
 * timer controller. Each tick stops the controller, runs its body, then restarts it. Once the view
 * shuts down, the controller is stopped and cleared, so later ticks return at once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.KernelTools;
using Vendor.DriveServiceTool.DigitalScope;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary;


namespace Vendor.DriveServiceTool.clineDevice
{
	/// <summary>
	/// Entry mask for IO.
	/// </summary>
	public class CDx_IO : Vendor.DriveServiceTool.ParaApplications.SignedAppli

	{
		#region Member
		private IParaDevice device;
		private IParaSet paraSet;
		
		private ITimerController ActivateAllowedTimer;
		#endregion

		#region implementation
		/// <summary>
		/// Initializes a new instance of the <see cref="CDx_IO"/> class.
		/// </summary>
		public CDx_IO()
		{
			//
			// Required for Windows Form Designer support
			//
            Guid = new Guid("bc314473-6a79-4d52-b2be-809491f93577");
			// The parameterless constructor sets the metadata and builds the controls but never
			// calls init, so no device, parameter set or timer is set up.
			Description = "Entry mask for IO";
            DesignedBy = "Alex Sample";
            DesignedFor = "CDx";
			InitializeComponent();
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="CDx_IO"/> class.
		/// </summary>
		/// <param name="group">The group.</param>
		public CDx_IO(IDmObject group)
			: base(group)
		{
			
			// Runs after the base constructor has received the group. The string[] constructor
			// also reaches here, using the project child found at path args[0].
			init();

		}
		/// <summary>
		/// Initializes a new instance of the <see cref="CDx_IO"/> class.
		/// </summary>
		/// <param name="args">The string[] of the needed objects. arg[0]: path of the group object in the project</param>
		public CDx_IO(string[] args)
			: this((IDmObject)BService.Instance.Project.ChildAt(args[0]))
		{
		}
		#endregion

		#region private functions
		/// <summary>
		/// Initializes this instance.
		/// </summary>
		private void init()
		{    
			InitializeComponent();

			ParaView = paraView1;
			paraView1.ParentControl =this;
			paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);
			
			// Order matters: GetParaSet reads device. If no IParaDevice is found, device stays
			// null and GetParaSet throws a NullReferenceException.
			GetActualDevice();
            GetParaSet();

			// The controller receives the designer timer (Interval 1000 ms), whose Tick is wired
			// to timer_ActivateAllowedChecker_Tick.
			ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker,this);
		
			ActivateAllowedTimer.Start();
        }

		/// <summary>
		/// Handles the AfterShutDown event of the paraView1 control.
		/// </summary>
		/// <param name="view">The view.</param>
		private void paraView1_AfterShutDown(IParaView view)
		{
			// The null check makes a second shutdown harmless. Clearing the field makes later
			// ticks leave at their first guard.
			if (ActivateAllowedTimer != null)
			{
				ActivateAllowedTimer.Stop();
				ActivateAllowedTimer = null;
			}
		}

		/// <summary>
		/// Searches the parameter device this application is linked to.
		/// </summary>
		private void GetActualDevice()
		{
			device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
		}
        private void GetParaSet()
        {
			// The `as` cast leaves paraSet null when no IParaSet is found. Nothing here checks for
			// that.
			paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        private void timer_ActivateAllowedChecker_Tick(object sender, System.EventArgs e)
		{
			// A tick whose Stop returns false also returns here, and in that case it does not
			// restart the controller.
			if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop())
				return;
			
			try
			{
			}
			finally
			{
				// Checked again because the field may have been cleared by a shutdown while the
				// body ran.
				if (ActivateAllowedTimer != null)
					ActivateAllowedTimer.Start();
			}
		}

		#endregion

		#region generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components owns the timer, so disposing it also disposes the timer.
			if( disposing )
			{
				if ( components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDx_IO));
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
			this.callParaAppli_OwnDrawButton7 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
			this.callParaAppli_OwnDrawButton8 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
			this.callParaAppli_OwnDrawButton6 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
			this.callParaAppli_OwnDrawButton5 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
			this.callParaAppli_OwnDrawButton3 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
			this.callParaAppli_OwnDrawButton4 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
			this.callParaAppli_OwnDrawButton2 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
			this.callParaAppli_OwnDrawButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// paraView1
			// 
			this.paraView1.BackColor = System.Drawing.Color.Red;
			resources.ApplyResources(this.paraView1, "paraView1");
			this.paraView1.Name = "paraView1";
			// 
			// panel1
			// 
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton7);
			this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton8);
			this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton6);
			this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton5);
			this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton3);
			this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton4);
			this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton2);
			this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton1);
			this.panel1.Name = "panel1";
			// 
			// timer_ActivateAllowedChecker
			// 
			this.timer_ActivateAllowedChecker.Interval = 1000;
			this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
			// 
			// callParaAppli_OwnDrawButton7
			// 
			this.callParaAppli_OwnDrawButton7.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Flat;
			this.callParaAppli_OwnDrawButton7.BorderWidth = 8;
			this.callParaAppli_OwnDrawButton7.ButtonColor = System.Drawing.Color.Silver;
			this.callParaAppli_OwnDrawButton7.ButtonImage = null;
			this.callParaAppli_OwnDrawButton7.FocusColor = System.Drawing.Color.Empty;
			this.callParaAppli_OwnDrawButton7.GlowingColor = System.Drawing.Color.Aqua;
			this.callParaAppli_OwnDrawButton7.Guid = "6fe40f6c-e15d-44a2-beea-261c1576f3a5";
			this.callParaAppli_OwnDrawButton7.ImagePosition = new System.Drawing.Point(0, 0);
			this.callParaAppli_OwnDrawButton7.LightEdgeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.callParaAppli_OwnDrawButton7, "callParaAppli_OwnDrawButton7");
			this.callParaAppli_OwnDrawButton7.Name = "callParaAppli_OwnDrawButton7";
			this.callParaAppli_OwnDrawButton7.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButton7.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton7.TextPosition = new System.Drawing.Point(10, 10);
			// 
			// callParaAppli_OwnDrawButton8
			// 
			this.callParaAppli_OwnDrawButton8.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Flat;
			this.callParaAppli_OwnDrawButton8.BorderWidth = 8;
			this.callParaAppli_OwnDrawButton8.ButtonColor = System.Drawing.Color.Silver;
			this.callParaAppli_OwnDrawButton8.ButtonImage = null;
			this.callParaAppli_OwnDrawButton8.FocusColor = System.Drawing.Color.Empty;
			this.callParaAppli_OwnDrawButton8.GlowingColor = System.Drawing.Color.Aqua;
			this.callParaAppli_OwnDrawButton8.Guid = "4f0f727d-1f8d-44d6-bc4f-b8eb085274b7";
			this.callParaAppli_OwnDrawButton8.ImagePosition = new System.Drawing.Point(0, 0);
			this.callParaAppli_OwnDrawButton8.LightEdgeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.callParaAppli_OwnDrawButton8, "callParaAppli_OwnDrawButton8");
			this.callParaAppli_OwnDrawButton8.Name = "callParaAppli_OwnDrawButton8";
			this.callParaAppli_OwnDrawButton8.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButton8.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton8.TextPosition = new System.Drawing.Point(10, 10);
			// 
			// callParaAppli_OwnDrawButton6
			// 
			this.callParaAppli_OwnDrawButton6.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Flat;
			this.callParaAppli_OwnDrawButton6.BorderWidth = 8;
			this.callParaAppli_OwnDrawButton6.ButtonColor = System.Drawing.Color.Silver;
			this.callParaAppli_OwnDrawButton6.ButtonImage = null;
			this.callParaAppli_OwnDrawButton6.FocusColor = System.Drawing.Color.Empty;
			this.callParaAppli_OwnDrawButton6.GlowingColor = System.Drawing.Color.Aqua;
			this.callParaAppli_OwnDrawButton6.Guid = "b18eb4f5-da6e-40a8-a673-6947c0299c24";
			this.callParaAppli_OwnDrawButton6.ImagePosition = new System.Drawing.Point(0, 0);
			this.callParaAppli_OwnDrawButton6.LightEdgeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.callParaAppli_OwnDrawButton6, "callParaAppli_OwnDrawButton6");
			this.callParaAppli_OwnDrawButton6.Name = "callParaAppli_OwnDrawButton6";
			this.callParaAppli_OwnDrawButton6.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButton6.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton6.TextPosition = new System.Drawing.Point(10, 10);
			// 
			// callParaAppli_OwnDrawButton5
			// 
			this.callParaAppli_OwnDrawButton5.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Flat;
			this.callParaAppli_OwnDrawButton5.BorderWidth = 8;
			this.callParaAppli_OwnDrawButton5.ButtonColor = System.Drawing.Color.Silver;
			this.callParaAppli_OwnDrawButton5.ButtonImage = null;
			this.callParaAppli_OwnDrawButton5.FocusColor = System.Drawing.Color.Empty;
			this.callParaAppli_OwnDrawButton5.GlowingColor = System.Drawing.Color.Aqua;
			this.callParaAppli_OwnDrawButton5.Guid = "989b1360-72e6-41b1-9e94-ff018ca51834";
			this.callParaAppli_OwnDrawButton5.ImagePosition = new System.Drawing.Point(0, 0);
			this.callParaAppli_OwnDrawButton5.LightEdgeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.callParaAppli_OwnDrawButton5, "callParaAppli_OwnDrawButton5");
			this.callParaAppli_OwnDrawButton5.Name = "callParaAppli_OwnDrawButton5";
			this.callParaAppli_OwnDrawButton5.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButton5.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton5.TextPosition = new System.Drawing.Point(10, 10);
			// 
			// callParaAppli_OwnDrawButton3
			// 
			this.callParaAppli_OwnDrawButton3.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Flat;
			this.callParaAppli_OwnDrawButton3.BorderWidth = 8;
			this.callParaAppli_OwnDrawButton3.ButtonColor = System.Drawing.Color.Silver;
			this.callParaAppli_OwnDrawButton3.ButtonImage = null;
			this.callParaAppli_OwnDrawButton3.FocusColor = System.Drawing.Color.Empty;
			this.callParaAppli_OwnDrawButton3.GlowingColor = System.Drawing.Color.Aqua;
			this.callParaAppli_OwnDrawButton3.Guid = "a460192b-6137-4466-97dc-dc65a7c81839";
			this.callParaAppli_OwnDrawButton3.ImagePosition = new System.Drawing.Point(0, 0);
			this.callParaAppli_OwnDrawButton3.LightEdgeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.callParaAppli_OwnDrawButton3, "callParaAppli_OwnDrawButton3");
			this.callParaAppli_OwnDrawButton3.Name = "callParaAppli_OwnDrawButton3";
			this.callParaAppli_OwnDrawButton3.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButton3.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton3.TextPosition = new System.Drawing.Point(10, 10);
			// 
			// callParaAppli_OwnDrawButton4
			// 
			this.callParaAppli_OwnDrawButton4.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Flat;
			this.callParaAppli_OwnDrawButton4.BorderWidth = 8;
			this.callParaAppli_OwnDrawButton4.ButtonColor = System.Drawing.Color.Silver;
			this.callParaAppli_OwnDrawButton4.ButtonImage = null;
			this.callParaAppli_OwnDrawButton4.FocusColor = System.Drawing.Color.Empty;
			this.callParaAppli_OwnDrawButton4.GlowingColor = System.Drawing.Color.Aqua;
			this.callParaAppli_OwnDrawButton4.Guid = "a2475c33-19bf-4ccf-862a-20ec725bf307";
			this.callParaAppli_OwnDrawButton4.ImagePosition = new System.Drawing.Point(0, 0);
			this.callParaAppli_OwnDrawButton4.LightEdgeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.callParaAppli_OwnDrawButton4, "callParaAppli_OwnDrawButton4");
			this.callParaAppli_OwnDrawButton4.Name = "callParaAppli_OwnDrawButton4";
			this.callParaAppli_OwnDrawButton4.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButton4.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton4.TextPosition = new System.Drawing.Point(10, 10);
			// 
			// callParaAppli_OwnDrawButton2
			// 
			this.callParaAppli_OwnDrawButton2.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Flat;
			this.callParaAppli_OwnDrawButton2.BorderWidth = 8;
			this.callParaAppli_OwnDrawButton2.ButtonColor = System.Drawing.Color.Silver;
			this.callParaAppli_OwnDrawButton2.ButtonImage = null;
			this.callParaAppli_OwnDrawButton2.FocusColor = System.Drawing.Color.Empty;
			this.callParaAppli_OwnDrawButton2.GlowingColor = System.Drawing.Color.Aqua;
			this.callParaAppli_OwnDrawButton2.Guid = "73009898-48dc-420d-84f6-e16979525d9f";
			this.callParaAppli_OwnDrawButton2.ImagePosition = new System.Drawing.Point(0, 0);
			this.callParaAppli_OwnDrawButton2.LightEdgeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.callParaAppli_OwnDrawButton2, "callParaAppli_OwnDrawButton2");
			this.callParaAppli_OwnDrawButton2.Name = "callParaAppli_OwnDrawButton2";
			this.callParaAppli_OwnDrawButton2.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButton2.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton2.TextPosition = new System.Drawing.Point(10, 10);
			// 
			// callParaAppli_OwnDrawButton1
			// 
			this.callParaAppli_OwnDrawButton1.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Flat;
			this.callParaAppli_OwnDrawButton1.BorderWidth = 8;
			this.callParaAppli_OwnDrawButton1.ButtonColor = System.Drawing.Color.Silver;
			this.callParaAppli_OwnDrawButton1.ButtonImage = null;
			this.callParaAppli_OwnDrawButton1.FocusColor = System.Drawing.Color.Empty;
			this.callParaAppli_OwnDrawButton1.GlowingColor = System.Drawing.Color.Aqua;
			this.callParaAppli_OwnDrawButton1.Guid = "4177e4ee-7a34-4ee7-8b93-df0681e6bc27";
			this.callParaAppli_OwnDrawButton1.ImagePosition = new System.Drawing.Point(0, 0);
			this.callParaAppli_OwnDrawButton1.LightEdgeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.callParaAppli_OwnDrawButton1, "callParaAppli_OwnDrawButton1");
			this.callParaAppli_OwnDrawButton1.Name = "callParaAppli_OwnDrawButton1";
			this.callParaAppli_OwnDrawButton1.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButton1.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton1.TextPosition = new System.Drawing.Point(10, 10);
			// 
			// CDx_IO
			// 
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.paraView1);
			this.Description = "Entry mask for IO";
			this.DesignedBy = "Alex Sample";
			this.DesignedFor = "CDx";
			this.Guid = new System.Guid("bc314473-6a79-4d52-b2be-809491f93577");
			this.Name = "CDx_IO";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.paraView1, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		#endregion

        private IContainer components;
		#region Miscellaneous
        private ParaView paraView1;
        private Panel panel1;
        private Timer timer_ActivateAllowedChecker;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton3;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton4;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton2;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton1;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton7;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton8;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton6;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton5;
		#endregion

	}
}
