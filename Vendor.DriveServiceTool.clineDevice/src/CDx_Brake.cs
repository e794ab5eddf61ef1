/*
 * Shows a brake parameter entry mask: building from a group resolves the parameter device above
 * the linked object, takes its last parameter set, and starts a checker timer (1000 ms interval)
 * that the view's shutdown stops and releases.
 */
using System;
using System.Windows.Forms;

using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.Abstracts;


namespace Vendor.DriveServiceTool.clineDevice
{
	public partial class CDx_Brake : SignedAppli
	{
		public CDx_Brake()
		{
			Guid = new Guid("63c9491c-2aa1-426e-8f4b-0fe541df828e");
			Description = "Brake entry mask";
			DesignedBy = "Jane Doe";
			DesignedFor = "CDx";

			InitializeComponent();
		}

		/// <summary>
		/// Only this path runs init, so the parameterless constructor sets identity fields and
		/// controls but wires no device.
		/// </summary>
		public CDx_Brake(Interfaces.IDmObject group)
			: base(group)
		{
			init();
		}

		public CDx_Brake(string[] args)
			: this(BService.Instance.Project.ChildAt(args[0]))
		{ 
		}

		private Interfaces.IParaDevice device = null;
		private Interfaces.IParaSet paraSet = null;
		private ITimerController ActivateAllowedTimer;

		private void init()
		{
			InitializeComponent();
			ParaView = this.paraView1;
			paraView1.ParentControl = this;
			paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

			// The device must be resolved before GetParaSet reads its sets.
			GetActualDevice();
			GetParaSet();

			ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
			ActivateAllowedTimer.Start();
		}

		/// <summary>
		/// Nulling the controller lets the tick handler skip restarting it.
		/// </summary>
		private void paraView1_AfterShutDown(IParaView view)
		{
			if (ActivateAllowedTimer != null)
			{
				ActivateAllowedTimer.Stop();
				ActivateAllowedTimer = null;
			}
		}

		private void GetActualDevice()
		{
			device = LinkObject.SearchBackward(
				typeof(Interfaces.IParaDevice)) as Interfaces.IParaDevice;
		}

		/// <summary>
		/// With three sets this takes index 2; the device must have at least one set.
		/// </summary>
		private void GetParaSet()
		{
			int paraSetCount = device.ParaSets.Length;
			paraSet = device.ParaSets[paraSetCount - 1];
		}

		private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
		{
			if (ActivateAllowedTimer == null)
				return;
			// A false Stop result skips this tick; otherwise finally restarts the timer unless
			// shutdown cleared it.
			if (!ActivateAllowedTimer.Stop())
				return;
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
