/*
 * Builds a view of safety functional settings: a ParaView and a panel of five application buttons.
 * The group constructor runs init, which wires the view, finds the nearest parameter device, takes
 * its last parameter set and starts a one-second timer controller. The view's shutdown event stops
 * and clears that timer, and the tick handler checks for this before restarting it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaApplications;

namespace Vendor.DriveServiceTool.SO8.Safety.Visualization
{
	public class Safety_FunctionalSettings : SignedAppli
	{
		private IParaDevice	device;
		private IParaSet	paraSet;
		private ITimerController   ActivateAllowedTimer;

		private System.ComponentModel.IContainer components = null;
		private ParaView paraView1;
		private Panel panel1;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton5;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton4;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton2;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton1;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton3;

		/// <summary>
		/// Designer path: sets metadata and builds the controls but skips init, so no device,
		/// parameter set or timer is set up.
		/// </summary>
		public Safety_FunctionalSettings()
		{
			Guid			= new System.Guid("1237114c-1b4b-4b3c-96b6-c0d80d9bafd3");
			Description	    = "Safety functional settings.";
			DesignedBy		= "Alex Sample";
			DesignedFor		= "ServoOne Safety";

            InitializeComponent();
        }

		public Safety_FunctionalSettings(IDmObject group)
			: base(group)
		{
			init();
		}
   
		/// <summary>
		/// args[0] names the project child used as the group.
		/// </summary>
		public Safety_FunctionalSettings(string[] args)
			: this(BService.Instance.Project.ChildAt(args[0]))
		{ }

		/// <summary>
		/// GetParaSet reads device, so GetActualDevice must run first, and the timer controller
		/// wraps the designer timer, so InitializeComponent must come before it.
		/// </summary>
		private void init()
		{
			InitializeComponent();
			ParaView	= paraView1;
			paraView1.ParentControl	= this;
			paraView1.AfterShutDown	+= new IParaViewHandler(paraView1_AfterShutDown);
	
			GetActualDevice();
			GetParaSet();
            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);

            // Start the timer
            ActivateAllowedTimer.Start();
		}

        private void paraView1_AfterShutDown(IParaView view)
        {                     
            if (ActivateAllowedTimer != null)
            {
                // Stop the timer
                ActivateAllowedTimer.Stop();
                // Clearing the field tells a pending tick not to restart the timer.
                ActivateAllowedTimer = null;
            }

        }

        private void GetActualDevice()
        {
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        /// <summary>
        /// Get access to the working parameter set
        /// </summary>
        private void GetParaSet()
        {
            int ActualParaSetLength = device.ParaSets.Length;
            // Takes the last entry; an empty ParaSets array gives index -1 and throws.
            paraSet = device.ParaSets[ActualParaSetLength - 1];
        }


        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
		    if (ActivateAllowedTimer != null )
		    {
			    // Restarts in finally only when Stop reports success and shutdown has not cleared
			    // the field.
			    if (ActivateAllowedTimer.Stop(  ))
				    try 
				    { 
                    } 
				    finally 
				    {
					    if ( ActivateAllowedTimer != null) 
						    ActivateAllowedTimer.Start(); 
				    }
		    }
        }


		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
                    components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Safety_FunctionalSettings));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.callParaAppli_OwnDrawButton3 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton5 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton4 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton2 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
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
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton3);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton5);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton4);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton2);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton1);
            this.panel1.Name = "panel1";
            // 
            // callParaAppli_OwnDrawButton3
            // 
            resources.ApplyResources(this.callParaAppli_OwnDrawButton3, "callParaAppli_OwnDrawButton3");
            this.callParaAppli_OwnDrawButton3.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.RoundCorner;
            this.callParaAppli_OwnDrawButton3.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton3.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton3.ButtonImage = null;
            this.callParaAppli_OwnDrawButton3.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton3.GlowingColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton3.Guid = "30697fc2-eb72-4a7c-82cd-fa6d85476d15";
            this.callParaAppli_OwnDrawButton3.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton3.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton3.Name = "callParaAppli_OwnDrawButton3";
            this.callParaAppli_OwnDrawButton3.ShadowColor = System.Drawing.Color.Gold;
            this.callParaAppli_OwnDrawButton3.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton3.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // callParaAppli_OwnDrawButton5
            // 
            resources.ApplyResources(this.callParaAppli_OwnDrawButton5, "callParaAppli_OwnDrawButton5");
            this.callParaAppli_OwnDrawButton5.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.RoundCorner;
            this.callParaAppli_OwnDrawButton5.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton5.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton5.ButtonImage = null;
            this.callParaAppli_OwnDrawButton5.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton5.GlowingColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton5.Guid = "4b85178c-cc08-4d8d-9f45-704ef0bffed7";
            this.callParaAppli_OwnDrawButton5.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton5.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton5.Name = "callParaAppli_OwnDrawButton5";
            this.callParaAppli_OwnDrawButton5.ShadowColor = System.Drawing.Color.Gold;
            this.callParaAppli_OwnDrawButton5.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton5.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // callParaAppli_OwnDrawButton4
            // 
            resources.ApplyResources(this.callParaAppli_OwnDrawButton4, "callParaAppli_OwnDrawButton4");
            this.callParaAppli_OwnDrawButton4.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.RoundCorner;
            this.callParaAppli_OwnDrawButton4.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton4.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton4.ButtonImage = null;
            this.callParaAppli_OwnDrawButton4.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton4.GlowingColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton4.Guid = "91d7b9d2-bad6-4088-ba84-401f8f2b2031";
            this.callParaAppli_OwnDrawButton4.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton4.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton4.Name = "callParaAppli_OwnDrawButton4";
            this.callParaAppli_OwnDrawButton4.ShadowColor = System.Drawing.Color.Gold;
            this.callParaAppli_OwnDrawButton4.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton4.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // callParaAppli_OwnDrawButton2
            // 
            resources.ApplyResources(this.callParaAppli_OwnDrawButton2, "callParaAppli_OwnDrawButton2");
            this.callParaAppli_OwnDrawButton2.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.RoundCorner;
            this.callParaAppli_OwnDrawButton2.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton2.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton2.ButtonImage = null;
            this.callParaAppli_OwnDrawButton2.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton2.GlowingColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton2.Guid = "7ee31fc4-4262-4ce1-b26a-d3fe6464a67a";
            this.callParaAppli_OwnDrawButton2.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton2.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton2.Name = "callParaAppli_OwnDrawButton2";
            this.callParaAppli_OwnDrawButton2.ShadowColor = System.Drawing.Color.Gold;
            this.callParaAppli_OwnDrawButton2.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton2.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // callParaAppli_OwnDrawButton1
            // 
            resources.ApplyResources(this.callParaAppli_OwnDrawButton1, "callParaAppli_OwnDrawButton1");
            this.callParaAppli_OwnDrawButton1.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.RoundCorner;
            this.callParaAppli_OwnDrawButton1.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton1.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton1.ButtonImage = null;
            this.callParaAppli_OwnDrawButton1.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton1.GlowingColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton1.Guid = "b0e0c941-62ce-4d0b-badd-0252fbf8b3ee";
            this.callParaAppli_OwnDrawButton1.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton1.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton1.Name = "callParaAppli_OwnDrawButton1";
            this.callParaAppli_OwnDrawButton1.ShadowColor = System.Drawing.Color.Gold;
            this.callParaAppli_OwnDrawButton1.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton1.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // Safety_FunctionalSettings
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Safety functional settings.";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "ServoOne Safety";
            this.Guid = new System.Guid("1237114c-1b4b-4b3c-96b6-c0d80d9bafd3");
            this.Name = "Safety_FunctionalSettings";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
