/*
 * Shows analog input readings for one device's parameter set, adapting the instruments to the
 * device's hardware settings. The group constructor finds the device and its parameter set, and
 * init then sets up the view and runs both checks once. After that, a timer keeps calling the same
 * checks. Each tick stops the timer, runs the checks, reports any exception and restarts the
 * timer. When the view shuts down, the timer is closed and set to null, so later ticks return at
 * once.
 */
using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary;
using Vendor.DriveServiceTool.IFrame;


namespace Vendor.DriveServiceTool.SO8.VisuFunctions
{
	public partial class IoStateAnalogInputs : SingedSimpleAppli
	{
		#region Declaration

		/// <summary>
		/// Each value is a parameter number, cast to Int32 and passed to paraSet.Parameter.
		/// </summary>
		public enum ParameterList
        {
			DV_CAL_IsaType = 665,
			DV_HwOptionX12ID = 53
        }

		/// <summary>
		/// Holds null once the view has shut down; the tick and shutdown handlers check for that.
		/// </summary>
		private ITimerController ActivateAllowedTimer;
		private IParaDevice device;
		private IParaSet paraSet;

		#endregion

		public IoStateAnalogInputs()
			: base()
		{
			Guid = new System.Guid("0f1ede6f-183c-4551-a52f-1134a22a6762");
			Description = "Instruments for analog inputs actual values";
			DesignedBy = "Sam Example";
			DesignedFor = "ServoOne";

			InitializeComponent();
		}

		public IoStateAnalogInputs(IDmObject group)
			: base(group)
		{
			device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
			paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;

			init();
		}


		/// <summary>
		/// args[0] picks a child of the current project and passes it to the group constructor.
		/// </summary>
		public IoStateAnalogInputs(string[] args)
			: this(BService.Instance.Project.ChildAt(args[0]))
		{
		}



		/// <summary>
		/// InitializeComponent must run before paraView1 and the paraVoltage instruments are used
		/// by the code below.
		/// </summary>
		private void init()
		{
			InitializeComponent();

			ParaView = paraView1;
			paraView1.ParentControl = this;
			paraView1.AfterShutDown += paraView1_AfterShutDown;
			CheckMIO();
			CheckVoltageCurrent();
			ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
			ActivateAllowedTimer.Start();

		}

		private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
		{
			// The tick does nothing if the timer is gone or Stop returns false; otherwise the
			// timer stays stopped while the checks run.
			if (ActivateAllowedTimer == null || !(ActivateAllowedTimer.Stop()))
				return;

			try
			{
				CheckMIO();
				CheckVoltageCurrent();
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
			finally
			{
				// Checked again because the shutdown handler may have cleared the timer by now.
				if (ActivateAllowedTimer != null)
					ActivateAllowedTimer.Start();
			}

		}

		private void paraView1_AfterShutDown(IFrame.IParaView view)
		{
			if (ActivateAllowedTimer != null)
			{
				ActivateAllowedTimer.Close();
				ActivateAllowedTimer = null;
			}
		}

		/// <summary>
		/// X12 option ID 13 shows instruments 13 and 14; any other value hides them. A read error
		/// becomes a warning and leaves visibility unchanged.
		/// </summary>
		private void CheckMIO()
		{
			if (paraVoltage11 == null)
				return;
			try
			{
				if (paraSet.Parameter((Int32)ParameterList.DV_HwOptionX12ID)[0].AsInt == 13)
				{
					paraVoltage13.Visible = true;
					paraVoltage14.Visible = true;
				}
				else
				{
					paraVoltage13.Visible = false;
					paraVoltage14.Visible = false;
				}


			}
			catch (Exception e)
			{
				BService.Instance.MessageCollection.AddWarning(e);
			}
		}

		/// <summary>
		/// IsaType 1 sets both inputs to 0..20 mA. Value 0 or any other value gives -10..10 V. In
		/// every case, the alarm limits equal the scale ends.
		/// </summary>
		private void CheckVoltageCurrent()
		{
			if (paraVoltage11 == null)
				return;
			try
			{
				long IsaType = paraSet.Parameter((Int32)ParameterList.DV_CAL_IsaType)[0].DirectAsInt;
				switch (IsaType)
				{
					case 0: // Voltage
						paraVoltage11.Unit = "V";
						paraVoltage11.Minimum = -10;
						paraVoltage11.Maximum = 10;
						paraVoltage11.AlarmLowValue = -10;
						paraVoltage11.AlarmHighValue = 10;
						paraVoltage12.Unit = "V";
						paraVoltage12.Minimum = -10;
						paraVoltage12.Maximum = 10;
						paraVoltage12.AlarmLowValue = -10;
						paraVoltage12.AlarmHighValue = 10;
						break;

					case 1: // Current
						paraVoltage11.Unit = "mA";
						paraVoltage11.Minimum = 0;
						paraVoltage11.Maximum = 20;
						paraVoltage11.AlarmLowValue = 0;
						paraVoltage11.AlarmHighValue = 20;
						paraVoltage12.Unit = "mA";
						paraVoltage12.Minimum = 0;
						paraVoltage12.Maximum = 20;
						paraVoltage12.AlarmLowValue = 0;
						paraVoltage12.AlarmHighValue = 20;
						break;

					default:
						// Voltage
						paraVoltage11.Unit = "V";
						paraVoltage11.Minimum = -10;
						paraVoltage11.Maximum = 10;
						paraVoltage11.AlarmLowValue = -10;
						paraVoltage11.AlarmHighValue = 10;
						paraVoltage12.Unit = "V";
						paraVoltage12.Minimum = -10;
						paraVoltage12.Maximum = 10;
						paraVoltage12.AlarmLowValue = -10;
						paraVoltage12.AlarmHighValue = 10;
						break;

				}

			}
			catch (Exception e)
			{
				BService.Instance.MessageCollection.AddWarning(e);
			}
		}


	}
}
