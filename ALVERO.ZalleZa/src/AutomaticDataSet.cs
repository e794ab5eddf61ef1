/*
 * Binds a panel to a device object and reacts to the protection mode selection. The group
 * constructor finds the nearest IParaDevice behind the link object, then the first IParaSet under
 * that device, and starts a timer controller that ticks once a second. A view shutdown stops the
 * controller and clears it. Choosing a protection mode loads a settings file for the found device.
 */
using System;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.OEM_Resources;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Tools;

namespace Vendor.DriveServiceTool.SE.ZalleZa
{
	public partial class AutomaticDataSet : SignedAppli
	{
		IParaDevice _device = null;
		IParaSet _paraSet = null;
		ITimerController _activateAllowedTimer = null;

		public AutomaticDataSet()
		{
			InitializeComponent();
		}

		/// <summary>
		/// InitializeComponent must run before Init, because Init wires up paraView1 and the timer
		/// that it creates.
		/// </summary>
		public AutomaticDataSet(IDmObject group)
			: base(group)
		{
			InitializeComponent();
			Init();

			ParaView = paraView1;
			paraView1.ParentControl = this;
		}

		/// <summary>
		/// The first argument is looked up as a child of the current project, so args needs at
		/// least one entry.
		/// </summary>
		public AutomaticDataSet(string[] args)
			: this(BService.Instance.Project.ChildAt(args[0]))
		{ }

		private void Init()
		{
			ParaView = paraView1;
			paraView1.ParentControl = this;
			paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);


			// GetParaSet searches under _device, so the device lookup has to come first.
			GetActualDevice();
			GetParaSet();
			_activateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
			_activateAllowedTimer.Start();

		}

		void paraView1_AfterShutDown(IParaView view)
		{
			if (_activateAllowedTimer != null)
			{
				_activateAllowedTimer.Stop();
				_activateAllowedTimer = null;
			}
		}


		void GetActualDevice()
		{
			// and the next one back to the device
			_device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;

		}

		void GetParaSet()
		{
			_paraSet = _device.SearchFirst(typeof(IParaSet)) as IParaSet;
		}


		/// <summary>
		/// A null controller, or a Stop call that returns false, skips the tick. The finally block
		/// restarts the controller only if a shutdown has not cleared it in the meantime.
		/// </summary>
		void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
		{
			if (this._activateAllowedTimer == null || !this._activateAllowedTimer.Stop())
				return;

			try
			{
			}
			finally
			{
				if (this._activateAllowedTimer != null)
					this._activateAllowedTimer.Start();
			}
		}

		/// <summary>
		/// Each selection change creates new device actions for _device and loads from file. The
		/// selected index itself is not read here.
		/// </summary>
		void comboBoxProtectionMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			ParaDeviceActions action = new ParaDeviceActions(this._device);
			action.LoadSettingFromFile();
    
		}
	}
}
