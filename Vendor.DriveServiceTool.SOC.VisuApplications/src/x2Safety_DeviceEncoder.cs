/*
 * Shows a parameter mask for a multi-axis device, with one label and combo box pair for each of
 * axes 0 to 2. Constructing it from a project object finds the device by searching backward from
 * that object. Setup then sets the parameter set, reveals the pairs for axes that are present, and
 * starts a one-second checker timer. The timer is stopped and dropped once the parameter view
 * shuts down.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.SOCKernel;
using Vendor.DriveServiceTool.Tools;

namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
	public partial class x2Safety_DeviceEncoder : SignedAppli
	{
		IParaDevice device;
		
		ITimerController ActivateAllowedTimer;

		
		public enum ParameterList {
			SDC_DiagData = 183
		}
		
		public x2Safety_DeviceEncoder() {
			Guid = new Guid("cd6b13dc-5f2d-4026-acab-c2d05dc180ce");
			Description =   "Safety device encoder mask.";
			DesignedBy =    "Alex Sample";
			DesignedFor =   "ServoOne CM";

			InitializeComponent();
		}

		public x2Safety_DeviceEncoder(IDmObject group) : base(group) {
			device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
			init();
		}
			 
		/// <summary>
		/// args[0] names the project child to open, and an empty array throws before any other
		/// constructor runs.
		/// </summary>
		public x2Safety_DeviceEncoder(string[] args) : this(BService.Instance.Project.ChildAt(args[0])) { }

		private void init() {
			// This must run first, because the designer fields used below stay null until it
			// creates them.
			InitializeComponent();
			
			paraView1.ParentControl = this;
			ParaView = paraView1;
			paraView1.AfterShutDown += this.paraView1_AfterShutDown;

			GetParaSet();
			CheckAxisAvailability();
			
			ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
			ActivateAllowedTimer.Start();
		}
		
		/// <summary>
		/// Nulling the controller makes the tick handler's guard and its finally block skip any
		/// restart after shutdown.
		/// </summary>
		void paraView1_AfterShutDown(IParaView view) {
			if (ActivateAllowedTimer != null) {
				ActivateAllowedTimer.Stop();
				ActivateAllowedTimer = null;
			}
		}
			
		void GetActualDevice() {
			device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
		}
			
		void GetParaSet() {
			ParaView.ParaSet = LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
		}
		
		void CheckAxisAvailability () {
			// Axis ids outside 0 to 2 reveal no controls.
			foreach (IParaAxis axis in (device as IParaMultiAxisDevice).Axis) {
				switch (axis.Id) {
					case 0:
						label5.Visible = true;
						subParaComboBox1.Visible = true;
						break;
					case 1:
						label1.Visible = true;
						subParaComboBox2.Visible = true;
						break;
					case 2:
						label2.Visible = true;
						subParaComboBox3.Visible = true;
						break;
				}
			}
		}
			
		void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e) {
			// If Stop returns false, the handler returns without restarting the timer.
			if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop()) 
				return;

			try {
			} finally {
				if (ActivateAllowedTimer != null)
					ActivateAllowedTimer.Start();									
			}
		}
	}
}
