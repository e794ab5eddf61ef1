/*
 * Builds a torque-limit entry screen bound to a parameter device. The group-based constructors
 * build the controls, attach the parameter view, find the nearest device above the linked object
 * and that device's first parameter set, and then start a timer controller that wraps the 1000 ms
 * designer timer. When the view shuts down, the controller is stopped and released. The
 * parameterless constructor only sets identity fields and builds the controls, with no device
 * lookup and no timer.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using AlveroKernelTool;
using AlveroKernelTool.General.Generic;
using AlveroKernelTool.HashEncryption;
using AlveroKernelTool.IO;

using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Interfaces;

#region begin_normal_using
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool;
#endregion

namespace Vendor.DriveServiceTool.clineDevice
{
	/// <summary>
	/// Entry mask for torque limit
	/// </summary>
	public partial class CDx_TorqueLimit : Vendor.DriveServiceTool.ParaApplications.SignedAppli
	{
		#region DECLARATIONS
		private IParaDevice device  = null;
		private IParaSet paraSet    = null;
		private ITimerController ActivateAllowedTimer = null;
		#endregion	
		
		#region CONSTRUCTORS  -------------------------------------------------- 

		public CDx_TorqueLimit() 
		{
			Guid = new System.Guid("24df1001-43c1-4907-9225-c2897f3dd7a4");
			Description = "Entry mask for torque limit";
			DesignedBy = "John Doe";
			DesignedFor = "CDx";		
			InitializeComponent();
		}
		
		
		public CDx_TorqueLimit(IDmObject group):base(group)
		{
			init();
		}
		/// <summary>
		/// args[0] names the child of the current project to bind to, so an empty array throws
		/// before the group constructor runs.
		/// </summary>
		public CDx_TorqueLimit(String[] args):this(BService.Instance.Project.ChildAt(args[0]))
		{
		}		
		#endregion
		
		#region INIT 
		private void init()
		{// (initialization of non visual data)
			InitializeComponent();
			ParaView = paraView1;
			paraView1.ParentControl = this;
			paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);
			// The device must be found first, because the parameter set is searched for beneath
			// that device.
			GetActualDevice();
			GetParaSet();
			ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
			ActivateAllowedTimer.Start();
		}
		#endregion

		#region VIEW Events....
		private void paraView1_AfterShutDown(IParaView view)
		{
			if (ActivateAllowedTimer != null)
			{
				ActivateAllowedTimer.Stop();
				// This must be removed here because this is the last possible 
				// access to the GUI. 
				// This is necessary to make the timer referenceless and avoid 
				// GC problems
				ActivateAllowedTimer = null;
			}
		}


        #endregion


		#region INTERNAL  ------------------------------------------------------

		private void GetActualDevice()
		{
			device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
		}

		private void GetParaSet()
		{
			// This depends on device being set by GetActualDevice, so a null device throws here.
			paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
		}
		#endregion		
		


		private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
		{
			// The restart happens only when Stop reports true and the controller has not been
			// cleared by the shutdown handler.
			if ((ActivateAllowedTimer != null) && (ActivateAllowedTimer.Stop() == true))
			{
				try
				{
				}
				finally
				{
					if (ActivateAllowedTimer != null)
						ActivateAllowedTimer.Start();
				}
			}
			
		}

	}


}
