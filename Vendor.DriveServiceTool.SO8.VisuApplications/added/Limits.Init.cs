// Written for the gap of Limits (060): its constructors and the handlers its designer wires, read from the
// sibling view Control_FieldControl, which holds the same controls. The refresh button starts the drive's
// init routine (MPRO_DRVCOM_Init = START) and the second timer polls it until DONE or an error; the first
// timer shows the extended-current-limitation panel while the field-weakening mode (CON_FM_FWMode) is REL.
// The overvoltage warning label is left as the designer leaves it: no code says when it shows.
using System;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.GeneralRessources;
using GeneralText = Vendor.DriveServiceTool.GeneralRessources.Text;
using GeneralImages = Vendor.DriveServiceTool.GeneralRessources.Images;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.SO8.VisuApplications
{
	public partial class Limits
	{
		/// <summary>Builds the designer layout only: no device, no parameter set, no timers.</summary>
		public Limits()
		{
			InitializeComponent();
		}

		public Limits(IDmObject group)
			: base(group)
		{
			device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
			paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;

			Init();
		}

		/// <summary>args[0] selects the project child that this screen is bound to.</summary>
		public Limits(string[] args)
			: this(BService.Instance.Project.ChildAt(args[0]))
		{ }

		IParaDevice device;
		IParaSet paraSet;

		Int64 fieldWeakeningValue_old;

		ITimerController ActivateAllowedTimer = null;
		ITimerController InitializeTimer = null;

		private void Init()
		{
			InitializeComponent();

			ParaView = paraView1;

			paraView1.ParentControl = this;
			paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

			fieldWeakeningValue_old = -1;
			CheckFieldWeakeningMode();

			ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
			InitializeTimer      = BService.Instance.GetTimerController(timer_ActivateAllowedChecker2, this);

			ActivateAllowedTimer.Start();
		}

		void paraView1_AfterShutDown(IParaView view)
		{
			if (ActivateAllowedTimer != null)
			{
				ActivateAllowedTimer.Stop();
				ActivateAllowedTimer = null;
			}

			if (InitializeTimer != null)
			{
				InitializeTimer.Stop();
				InitializeTimer = null;
			}
		}

		//CON_FM_FWMode(435)->extended current limitation shown for REL
		private void CheckFieldWeakeningMode()
		{
			try
			{
				// Read from the drive: unlike Control_FieldControl's mode combo box, no control of this view keeps 435 read.
				Int64 fieldWeakeningValue = paraSet.Parameter((uint)ParameterList.CON_FM_FWMode)[0].DirectAsInt;

				if (fieldWeakeningValue != fieldWeakeningValue_old)
					extendedCurrentLimitation_panel.Visible = fieldWeakeningValue == (Int64)Control_FieldControl.CON_FM_FWMode_value.REL;

				fieldWeakeningValue_old = fieldWeakeningValue;
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}

		//start the drive's init routine
		private void refresh_button_Click(object sender, EventArgs e)
		{
			try
			{
				//MPRO_DRVCOM_Init = 1
				paraSet.Parameter((uint)ParameterList.MPRO_DRVCOM_Init)[0].DirectAsInt = (Int64)MPRO_DRVCOM_Init_value.START;

				InitializeTimer.Start();

				// Disabled until the checker sees a final state, so no second START is sent while one is pending.
				refresh_button.Enabled = false;
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}

		private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
		{
			if (ActivateAllowedTimer == null)
				return;
			if (!ActivateAllowedTimer.Stop())
				return;

			try
			{
				CheckFieldWeakeningMode();
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
			finally
			{
				if (ActivateAllowedTimer != null)
					ActivateAllowedTimer.Start();
			}
		}

		//check the init state (MPRO_DRVCOM_Init) until DONE or an error
		private void timer_ActivateAllowedChecker2_Tick(object sender, EventArgs e)
		{
			if (InitializeTimer == null)
				return;
			if (!InitializeTimer.Stop())
				return;

			try
			{
				Int64 stateMPRODRVCOM_Init = paraSet.Parameter((uint)ParameterList.MPRO_DRVCOM_Init)[0].DirectAsInt;

				switch (stateMPRODRVCOM_Init)
				{
					case (Int64)MPRO_DRVCOM_Init_value.ERROR2:
					case (Int64)MPRO_DRVCOM_Init_value.ERROR1:
						new OKCancelDialog(GeneralText.Caption_Caution, Resource1.InitializationNotSuccessful, GeneralText.OK, true, GeneralText.Cancel, false, GeneralImages.xRed_32x32).ShowDialog(this.FindForm());
						refresh_button.Enabled = true;
						break;
					case (Int64)MPRO_DRVCOM_Init_value.DONE:
						new OKCancelDialog(GeneralText.Caption_Note, Resource1.InitializationSuccessful, GeneralText.OK, true, GeneralText.Cancel, false, GeneralImages.CheckGreen_32x32).ShowDialog(this.FindForm());
						refresh_button.Enabled = true;
						break;
					case (Int64)MPRO_DRVCOM_Init_value.START: //routine uninitiated or running
						if (InitializeTimer != null)
							InitializeTimer.Start();
						break;
				}
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}
	}
}
