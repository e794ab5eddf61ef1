/*
 * Builds a safety input/output panel for a parameter device. The group constructor creates the
 * controls and binds the ParaView. It then finds the nearest parameter device up the link chain,
 * takes that device's last parameter set, and starts a one-second timer through the service's
 * timer controller. Each tick stops the timer and restarts it afterwards. When the ParaView shuts
 * down, the controller is stopped and dropped, so later ticks return early.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.SO8.Safety.Visualization {
	public class Safety_IO : SignedAppli {

		private IParaDevice device;
		
		/// <summary>
		/// Last entry of device.ParaSets; with three sets, count is 3 and index 2 is taken, so the
		/// device needs at least one set.
		/// </summary>
		private IParaSet paraSet;
		
        private ITimerController ActivateAllowedTimer;

        private System.ComponentModel.IContainer components;

        private ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private SimpleAppliBanner simpleAppliBanner1;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton5;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton4;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton3;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton1;

		/// <summary>
		/// Sets metadata and builds controls only; no ParaView binding, device lookup or timer
		/// start happens here.
		/// </summary>
		public Safety_IO()
		{
			Guid		= new Guid("83fc0828-f9dc-4ad9-9daf-a8e22201cc95");
			Description = "In- Output overview for safety.";

			DesignedBy = "John Sample";
			DesignedFor = "ServoOne Safety";
			InitializeComponent();
		}	

		public Safety_IO(IDmObject group)
            : base(group)
		{
			init();
		}

		/// <summary>
		/// args[0] names a child of the project, which is passed on as the group.
		/// </summary>
		public Safety_IO(string[] args) : this((Abstracts.BService.Instance.Project as IDmObject).ChildAt(args[0]))
		{
		}

		private void init() 
		{
			InitializeComponent();

			ParaView = (IFrame.IParaView)paraView1;
			paraView1.ParentControl = this;
            paraView1.AfterShutDown += new  IFrame.IParaViewHandler(paraView1_AfterShutDown);

			// Geräte mit Parametersätzen und Parametern holen
			GetActualDevice();
			// Reads device, so it must run after GetActualDevice.
			GetParaSet();

            ActivateAllowedTimer = Abstracts.BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
		}

        private void paraView1_AfterShutDown(IFrame.IParaView view) {
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }

		/// <summary>
		/// Geräte holen 
        /// </summary>
		private void GetActualDevice()
		{
			device	= LinkObject.SearchBackward(typeof(IParaDevice))	as IParaDevice;
		}

		/// <summary>
		/// Aktuellsten Parametersatz holen
        /// </summary>
		private void GetParaSet()
		{
			int count = device.ParaSets.Length;		// Anzahl der ParameterSätze

			paraSet	= device.ParaSets[count-1];		// der aktuellste Satz 
		}

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e) {

            // If the controller was cleared at shutdown or Stop returns false, the tick does
            // nothing and the timer is not restarted.
            if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop())
                return;

            try
            {
            }
            finally
            {
                // Rechecked so a controller cleared by shutdown is not started again.
                if (ActivateAllowedTimer != null)
                    ActivateAllowedTimer.Start();
            }
           
        }

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        /// <summary>
        /// Creates the ParaView, a panel with a banner and four call buttons (each with its own
        /// Guid), and the 1000 ms timer wired to the tick handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Safety_IO));
            this.paraView1 = new ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.simpleAppliBanner1 = new SimpleAppliBanner();
            this.callParaAppli_OwnDrawButton5 = new CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton4 = new CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton3 = new CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton1 = new CallParaAppli_OwnDrawButton();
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
            this.panel1.Controls.Add(this.simpleAppliBanner1);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton5);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton4);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton3);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton1);
            this.panel1.Name = "panel1";
            // 
            // simpleAppliBanner1
            // 
            resources.ApplyResources(this.simpleAppliBanner1, "simpleAppliBanner1");
            this.simpleAppliBanner1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.simpleAppliBanner1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.simpleAppliBanner1.CausesValidation = false;
            this.simpleAppliBanner1.Level = ((uint)(0u));
            this.simpleAppliBanner1.Name = "simpleAppliBanner1";
            // 
            // callParaAppli_OwnDrawButton5
            // 
            resources.ApplyResources(this.callParaAppli_OwnDrawButton5, "callParaAppli_OwnDrawButton5");
            this.callParaAppli_OwnDrawButton5.BorderStyle = ((Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum)(((Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.In_Out_Rectangle_BorderStyle) 
            | Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Background_gradient)));
            this.callParaAppli_OwnDrawButton5.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton5.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton5.ButtonImage = null;
            this.callParaAppli_OwnDrawButton5.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton5.GlowingColor = System.Drawing.Color.Aqua;
            this.callParaAppli_OwnDrawButton5.Guid = "dffd7c31-832f-42c3-be72-ecc31aefd490";
            this.callParaAppli_OwnDrawButton5.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton5.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton5.Name = "callParaAppli_OwnDrawButton5";
            this.callParaAppli_OwnDrawButton5.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton5.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton5.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // callParaAppli_OwnDrawButton4
            // 
            resources.ApplyResources(this.callParaAppli_OwnDrawButton4, "callParaAppli_OwnDrawButton4");
            this.callParaAppli_OwnDrawButton4.BorderStyle = ((Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum)(((Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.In_Out_Rectangle_BorderStyle) 
            | Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Background_gradient)));
            this.callParaAppli_OwnDrawButton4.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton4.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton4.ButtonImage = null;
            this.callParaAppli_OwnDrawButton4.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton4.GlowingColor = System.Drawing.Color.Aqua;
            this.callParaAppli_OwnDrawButton4.Guid = "1d901358-dbc0-46f2-bde3-68700efc2994";
            this.callParaAppli_OwnDrawButton4.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton4.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton4.Name = "callParaAppli_OwnDrawButton4";
            this.callParaAppli_OwnDrawButton4.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton4.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton4.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // callParaAppli_OwnDrawButton3
            // 
            resources.ApplyResources(this.callParaAppli_OwnDrawButton3, "callParaAppli_OwnDrawButton3");
            this.callParaAppli_OwnDrawButton3.BorderStyle = ((Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum)(((Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.In_Out_Rectangle_BorderStyle) 
            | Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Background_gradient)));
            this.callParaAppli_OwnDrawButton3.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton3.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton3.ButtonImage = null;
            this.callParaAppli_OwnDrawButton3.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton3.GlowingColor = System.Drawing.Color.Aqua;
            this.callParaAppli_OwnDrawButton3.Guid = "79f2104c-cd98-4700-b4c3-0edbdc499eed";
            this.callParaAppli_OwnDrawButton3.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton3.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton3.Name = "callParaAppli_OwnDrawButton3";
            this.callParaAppli_OwnDrawButton3.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton3.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton3.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // callParaAppli_OwnDrawButton1
            // 
            resources.ApplyResources(this.callParaAppli_OwnDrawButton1, "callParaAppli_OwnDrawButton1");
            this.callParaAppli_OwnDrawButton1.BorderStyle = ((Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum)(((Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.In_Out_Rectangle_BorderStyle) 
            | Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Background_gradient)));
            this.callParaAppli_OwnDrawButton1.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton1.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton1.ButtonImage = null;
            this.callParaAppli_OwnDrawButton1.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton1.GlowingColor = System.Drawing.Color.Aqua;
            this.callParaAppli_OwnDrawButton1.Guid = "1aaaf351-c953-41cc-85e9-cfeaa5263077";
            this.callParaAppli_OwnDrawButton1.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton1.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton1.Name = "callParaAppli_OwnDrawButton1";
            this.callParaAppli_OwnDrawButton1.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton1.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton1.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // Safety_IO
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "In- Output overview for safety.";
            this.DesignedBy = "John Sample";
            this.DesignedFor = "ServoOne Safety";
            this.Guid = new System.Guid("83fc0828-f9dc-4ad9-9daf-a8e22201cc95");
            this.Name = "Safety_IO";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
	}
}
