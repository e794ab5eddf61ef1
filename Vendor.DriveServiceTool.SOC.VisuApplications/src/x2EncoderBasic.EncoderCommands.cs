using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;


using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Interfaces;

using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.GeneralRessources;

using Vendor.DriveServiceTool.SOCTools;
using Vendor.DriveServiceTool.MathScopeInterface;
using Vendor.DriveServiceTool.DigitalScope;
using Vendor.DriveServiceTool.SOC.VisuControls;
using Vendor.DriveServiceTool.Abstracts;



namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
	/// <summary>
	/// Encoder setup application.
	/// </summary>
	public partial class x2EncoderBasic : SignedAppli
	{
		private void ShowListView()
		{
			// The cursor is reset before the exception is shown, so the error dialog does not
			// appear under the wait cursor. It is reset again afterwards for the normal path.
			this.Cursor = Cursors.WaitCursor;
			try
			{
				OpenParameterGrid(Group, false, false);
			}
			catch (Exception exc)
			{
				this.Cursor = Cursors.Default;
				BService.Instance.ShowException(exc, this);
			}
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Writes the rotary or linear flag for the encoder on the channel that parameter 3057
		/// selects, then swaps the sub-panels. The flag is 0 for rotary and 1 for linear.
		/// </summary>
		private void rotative_linear_radioButton_Click(object sender, EventArgs e)
		{
			//keep this call in, to be sure the selection is updated!!
			try
			{
				GetParaSet();

				//at the moment every parameter is set into a boolean with the parameter number 
				//as member, but some sc* parameter are in a different structure!!!
				//IChannelSettings
				IParaAxis a = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
				if (a != null)
				{
					// Only element 2 of the selector is read. The values 0, 1, 2 and 6 each map to
					// their own channel-settings parameter.
					uint encSelDevice1ParaNr = a.AxisParaID((uint)ParameterList.ENC_CH_Set);
					long encSelDevice1 = ParaView.ParaSet.Parameter(encSelDevice1ParaNr)[2].DirectAsInt;
					// Any other selector value writes nothing, yet the panels below still switch.
					// The screen can then show a mode the drive did not receive.
					switch (encSelDevice1)
					{
						case 0x00:
							setChannelSettingsToValue(a.AxisParaID((uint)ParameterList.ENC_CH1_Settings), 1, (rotative_radioButton.Checked) ? 0 : 1);
							break;
						case 0x01:
							setChannelSettingsToValue(a.AxisParaID((uint)ParameterList.ENC_CH2_Settings), 1, (rotative_radioButton.Checked) ? 0 : 1);
							break;
						case 0x02:
							setChannelSettingsToValue(a.AxisParaID((uint)ParameterList.ENC_CH3_Settings), 1, (rotative_radioButton.Checked) ? 0 : 1);
							break;
						case 0x06:
							setChannelSettingsToValue(a.AxisParaID((uint)ParameterList.ENC_CH4_Settings), 1, (rotative_radioButton.Checked) ? 0 : 1);
							break;
					}
				}


				// Both sub-panels are placed at one point offset from label22, so they overlap and
				// only one is visible at a time. If label22 is at (10, 20), the panel goes to
				// (473, 16).
				Point point = label22.Location;
				point.X += 463;
				point.Y -= 4;

				//show subPanel:
				if (rotative_radioButton.Checked)
				{
					gear_panel.Location = point;
					gear_panel.Visible = true;
					linearEncoder_panel.Visible = false;
					// The line-count panel is shown only for rotary encoders. The linear branch
					// hides it.
					lineCount_panel.Visible = true;
				}
				else
				{
					linearEncoder_panel.Location = point;
					linearEncoder_panel.Visible = true;
					gear_panel.Visible = false;
					lineCount_panel.Visible = false;
				}
			}
			catch (Exception exc)
			{
				BService.Instance.MessageCollection.AddWarning(exc);
			}
		}

		/// <summary>
		/// Same pattern as the first channel, but driven by the channel-2 radio buttons and
		/// anchored on label56. A label56 at (10, 20) puts the panel at (6, 155).
		/// </summary>
		private void rotative_linear_channel2_radioButton_Click(object sender, EventArgs e)
		{
			//keep this call in, to be sure the selection is updated!!
			try
			{
				GetParaSet();

				//at the moment every parameter is set into a boolean with the parameter number 
				//as member, but some sc* parameter are in a different structure!!!
				//IChannelSettings
				IParaAxis a = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
				if (a != null)
				{
					// The channel is chosen from the same selector element as in the other
					// handlers.
					uint encSelDevice1ParaNr = a.AxisParaID((uint)ParameterList.ENC_CH_Set);
					long encSelDevice1 = ParaView.ParaSet.Parameter(encSelDevice1ParaNr)[2].DirectAsInt;
					switch (encSelDevice1)
					{
						case 0x00:
							setChannelSettingsToValue(a.AxisParaID((uint)ParameterList.ENC_CH1_Settings), 1, (rotative_channel2_radioButton.Checked) ? 0 : 1);
							break;
						case 0x01:
							setChannelSettingsToValue(a.AxisParaID((uint)ParameterList.ENC_CH2_Settings), 1, (rotative_channel2_radioButton.Checked) ? 0 : 1);
							break;
						case 0x02:
							setChannelSettingsToValue(a.AxisParaID((uint)ParameterList.ENC_CH3_Settings), 1, (rotative_channel2_radioButton.Checked) ? 0 : 1);
							break;
						case 0x06:
							setChannelSettingsToValue(a.AxisParaID((uint)ParameterList.ENC_CH4_Settings), 1, (rotative_channel2_radioButton.Checked) ? 0 : 1);
							break;
					}
				}


				Point point = label56.Location;
				point.X -= 4;
				point.Y += 135;

				//show subPanel:
				if (rotative_channel2_radioButton.Checked)
				{
					gear_channel2_panel.Location = point;
					gear_channel2_panel.Visible = true;
					linearEncoder_channel2_panel.Visible = false;
					lineCount_channel2_panel.Visible = true;
				}
				else
				{
					linearEncoder_channel2_panel.Location = point;
					linearEncoder_channel2_panel.Visible = true;
					gear_channel2_panel.Visible = false;
					lineCount_channel2_panel.Visible = false;
				}
			}
			catch (Exception exc)
			{
				BService.Instance.MessageCollection.AddWarning(exc);
			}
		}

		private void endatRotative_Linear_radioButton_Click(object sender, EventArgs e)
		{
			//keep this call in, to be sure the selection is updated!!
			try
			{
				GetParaSet();

				//at the moment every parameter is set into a boolean with the parameter number 
				//as member, but some sc* parameter are in a different structure!!!
				//IChannelSettings
				IParaAxis a = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
				if (a != null)
				{
					uint encSelDevice1ParaNr = a.AxisParaID((uint)ParameterList.ENC_CH_Set);
					long encSelDevice1 = ParaView.ParaSet.Parameter(encSelDevice1ParaNr)[2].DirectAsInt;
					switch (encSelDevice1)
					{
						case 0x00:
							setChannelSettingsToValue(a.AxisParaID((uint)ParameterList.ENC_CH1_Settings), 1, (endatRotative_radioButton.Checked) ? 0 : 1);
							break;
						case 0x01:
							setChannelSettingsToValue(a.AxisParaID((uint)ParameterList.ENC_CH2_Settings), 1, (endatRotative_radioButton.Checked) ? 0 : 1);
							break;
						case 0x02:
							setChannelSettingsToValue(a.AxisParaID((uint)ParameterList.ENC_CH3_Settings), 1, (endatRotative_radioButton.Checked) ? 0 : 1);
							break;
						case 0x06:
							setChannelSettingsToValue(a.AxisParaID((uint)ParameterList.ENC_CH4_Settings), 1, (endatRotative_radioButton.Checked) ? 0 : 1);
							break;
					}
				}


				// The gear and linear panels share one spot 38 pixels below panel6.
				Point point = panel6.Location;
				point.Y += 38;

				//show subPanel:
				if (endatRotative_radioButton.Checked)
				{
					endatGear_panel.Location = point;
					endatGear_panel.Visible = true;
					endatLinear_panel.Visible = false;
				}
				else
				{
					endatLinear_panel.Location = point;
					endatLinear_panel.Visible = true;
					endatGear_panel.Visible = false;
				}
			}
			catch (Exception exc)
			{
				BService.Instance.MessageCollection.AddWarning(exc);
			}
		}

		private void sdRotative_Linear_radioButton_Click(object sender, EventArgs e)
		{
			//keep this call in, to be sure the selection is updated!!
			try
			{
				GetParaSet();

				//at the moment every parameter is set into a boolean with the parameter number 
				//as member, but some sc* parameter are in a different structure!!!
				//IChannelSettings
				IParaAxis a = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
				if (a != null)
				{
					uint encSelDevice1ParaNr = a.AxisParaID((uint)ParameterList.ENC_CH_Set);
					long encSelDevice1 = ParaView.ParaSet.Parameter(encSelDevice1ParaNr)[2].DirectAsInt;
					switch (encSelDevice1)
					{
						case 0x00:
							setChannelSettingsToValue(a.AxisParaID((uint)ParameterList.ENC_CH1_Settings), 1, (sdRotative_radioButton.Checked) ? 0 : 1);
							break;
						case 0x01:
							setChannelSettingsToValue(a.AxisParaID((uint)ParameterList.ENC_CH2_Settings), 1, (sdRotative_radioButton.Checked) ? 0 : 1);
							break;
						case 0x02:
							setChannelSettingsToValue(a.AxisParaID((uint)ParameterList.ENC_CH3_Settings), 1, (sdRotative_radioButton.Checked) ? 0 : 1);
							break;
						case 0x06:
							setChannelSettingsToValue(a.AxisParaID((uint)ParameterList.ENC_CH4_Settings), 1, (sdRotative_radioButton.Checked) ? 0 : 1);
							break;
					}
				}


				Point point = panel18.Location;
				point.Y += 38;

				//show subPanel:
				if (sdRotative_radioButton.Checked)
				{
					sdGear_panel.Location = point;
					sdGear_panel.Visible = true;
					sdLinear_panel.Visible = false;
				}
				else
				{
					sdLinear_panel.Location = point;
					sdLinear_panel.Visible = true;
					sdGear_panel.Visible = false;
				}
			}
			catch (Exception exc)
			{
				BService.Instance.MessageCollection.AddWarning(exc);
			}
		}

		/// <summary>
		/// Only the drive setting is written here. This handler swaps no sub-panel.
		/// </summary>
		private void kalmanRotative_Linear_radioButton_Click(object sender, EventArgs e)
		{
			//keep this call in, to be sure the selection is updated!!
			try
			{
				GetParaSet();

				//at the moment every parameter is set into a boolean with the parameter number 
				//as member, but some sc* parameter are in a different structure!!!
				//IChannelSettings
				IParaAxis a = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
				if (a != null)
				{
					uint encSelDevice1ParaNr = a.AxisParaID((uint)ParameterList.ENC_CH_Set);
					long encSelDevice1 = ParaView.ParaSet.Parameter(encSelDevice1ParaNr)[2].DirectAsInt;
					switch (encSelDevice1)
					{
						case 0x00:
							setChannelSettingsToValue(a.AxisParaID((uint)ParameterList.ENC_CH1_Settings), 1, (kalmanRotative_radioButton.Checked) ? 0 : 1);
							break;
						case 0x01:
							setChannelSettingsToValue(a.AxisParaID((uint)ParameterList.ENC_CH2_Settings), 1, (kalmanRotative_radioButton.Checked) ? 0 : 1);
							break;
						case 0x02:
							setChannelSettingsToValue(a.AxisParaID((uint)ParameterList.ENC_CH3_Settings), 1, (kalmanRotative_radioButton.Checked) ? 0 : 1);
							break;
						case 0x06:
							setChannelSettingsToValue(a.AxisParaID((uint)ParameterList.ENC_CH4_Settings), 1, (kalmanRotative_radioButton.Checked) ? 0 : 1);
							break;
					}
				}

				
			}
			catch (Exception exc)
			{
				BService.Instance.MessageCollection.AddWarning(exc);
			}
		}

		private void SSIRotative_Linear_radioButton_Click(object sender, EventArgs e)
		{
			//keep this call in, to be sure the selection is updated!!
			try
			{
				GetParaSet();

				//at the moment every parameter is set into a boolean with the parameter number 
				//as member, but some sc* parameter are in a different structure!!!
				//IChannelSettings
				IParaAxis a = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
				if (a != null)
				{
					uint encSelDevice1ParaNr = a.AxisParaID((uint)ParameterList.ENC_CH_Set);
					long encSelDevice1 = ParaView.ParaSet.Parameter(encSelDevice1ParaNr)[2].DirectAsInt;
					// Only selector value 0 is handled for this encoder type. Every other value
					// writes nothing, and only the panels switch.
					switch (encSelDevice1)
					{
						case 0x00:
							setChannelSettingsToValue(a.AxisParaID((uint)ParameterList.ENC_CH1_Settings), 1, (SSIRotative_radioButton.Checked) ? 0 : 1);
							break;
					}
				}


				// A control at (100, 50) puts the panel at (284, 50).
				Point point = subParaComboBox7.Location;
				point.X += 184;

				//show subPanel:
				if (SSIRotative_radioButton.Checked)
				{
					SSIRotative_panel.Location = point;
					SSIRotative_panel.Visible = true;
					SSILinear_panel.Visible = false;
				}
				else
				{
					SSILinear_panel.Location = point;
					SSIRotative_panel.Visible = false;
					SSILinear_panel.Visible = true;
				}
			}
			catch (Exception exc)
			{
				BService.Instance.MessageCollection.AddWarning(exc);
			}
		}

		private void bissRotative_Linear_radioButton_Click(object sender, EventArgs e)
		{
			//keep this call in, to be sure the selection is updated!!
			try
			{
				GetParaSet();

				//at the moment every parameter is set into a boolean with the parameter number 
				//as member, but some sc* parameter are in a different structure!!!
				//IChannelSettings
				IParaAxis a = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
				if (a != null)
				{
					uint encSelDevice1ParaNr = a.AxisParaID((uint)ParameterList.ENC_CH_Set);
					long encSelDevice1 = ParaView.ParaSet.Parameter(encSelDevice1ParaNr)[2].DirectAsInt;
					switch (encSelDevice1)
					{
						case 0x00:
							setChannelSettingsToValue(a.AxisParaID((uint)ParameterList.ENC_CH1_Settings), 1, (bissRotative_radioButton.Checked) ? 0 : 1);
							break;
						case 0x01:
							setChannelSettingsToValue(a.AxisParaID((uint)ParameterList.ENC_CH2_Settings), 1, (bissRotative_radioButton.Checked) ? 0 : 1);
							break;
						case 0x02:
							setChannelSettingsToValue(a.AxisParaID((uint)ParameterList.ENC_CH3_Settings), 1, (bissRotative_radioButton.Checked) ? 0 : 1);
							break;
						case 0x06:
							setChannelSettingsToValue(a.AxisParaID((uint)ParameterList.ENC_CH4_Settings), 1, (bissRotative_radioButton.Checked) ? 0 : 1);
							break;
					}
				}


				Point point = panel32.Location;
				point.Y += 38;

				//show subPanel:
				if (bissRotative_radioButton.Checked)
				{
					bissGear_panel.Location = point;
					bissGear_panel.Visible = true;
					bissLinear_panel.Visible = false;
				}
				else
				{
					bissLinear_panel.Location = point;
					bissLinear_panel.Visible = true;
					bissGear_panel.Visible = false;
				}
			}
			catch (Exception exc)
			{
				BService.Instance.MessageCollection.AddWarning(exc);
			}
		}

		private void hdslOptions_button_Click(object sender, EventArgs e)
		{
			this.ShowListView();
		}

		private void multiEncoderOptions_button_Click(object sender, EventArgs e)
		{
			this.ShowListView();
		}

		private void EtherCatEncoderOptions_button_Click(object sender, EventArgs e)
		{
			this.ShowListView();
		}

		/// <summary>
		/// The offset-detection buttons are usable only while the project is online.
		/// </summary>
		private void EnableEncoderDetectButtons()
		{
			bool online = BService.Instance.Project.Online;
			encoderOffsetDetection_sincos_button.Enabled = online;
			encoderOffsetDetection_resolver_button.Enabled = online;
			encoderOffsetDetection_endat_button.Enabled = online;
			encoderOffsetDetection_ssi_button.Enabled = online;
			encoderOffsetDetection_sd_button.Enabled = online;
		}

		
		private void encoderDetection_button_Click(object sender, EventArgs e)
		{
			// Refreshing the parameter set first lets Init receive the current ParaView.ParaSet.
			// The call is not wrapped, so any exception leaves this handler.
			GetParaSet();

			x2testSignalFunctions.Init(null, device, ParaView.ParaSet, LinkObject);

			x2testSignalFunctions.EncoderOffsetDetection();
		}


		/// <summary>
		/// The dialog is owned by the parent form so that it stays in front of it. Which button was
		/// pressed is not used.
		/// </summary>
		private void SuccessEvent(object obj, EventArgs ea)
		{
			OKCancelDialog dialog = new OKCancelDialog(GeneralRessources.Text.Caption_Note, GeneralRessources.Text.ActionSuccessfully,
				GeneralRessources.Text.OK, true, GeneralRessources.Text.Cancel, false, Images.CheckGreen_32x32);

			//show the dialog
			dialog.ShowDialog(this.FindForm());  //the parent form
			dialog.Dispose();

		}

		/// <summary>
		/// Shown when the polled nameplate status reports 1.
		/// </summary>
		private void FailEvent(object obj, EventArgs ea)
		{
			OKCancelDialog dialog = new OKCancelDialog(GeneralRessources.Text.Caption_Caution, GeneralRessources.Text.ActionNotSuccessfully,
				GeneralRessources.Text.OK, true, GeneralRessources.Text.Cancel, false, Images.xRed_32x32);

			//show the dialog
			dialog.ShowDialog(this.FindForm());  //the parent form
			dialog.Dispose();

		}

		/// <summary>
		/// Starts the nameplate download and hands completion to encoderNamePlateTimer. The button
		/// stays disabled until the tick handler sees a final status.
		/// </summary>
		private void loadElectronicNameplate_button_Click(object sender, EventArgs e)
		{
			try
			{
				GetParaSet();

				//at the moment every parameter is set into a boolean with the parameter number 
				//as member, but some sc* parameter are in a different structure!!!
				//IChannelSettings
				IParaAxis a = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
				if (a != null)
				{
					//start downloader
					uint GNLCCommand = a.AxisParaID((uint)ParameterList.ENC_ENP_Action);
					// The command goes in first and the status write follows. The timer then polls
					// the same status parameter until it changes to 0 or 1.
					ParaView.ParaSet.Parameter(GNLCCommand)[0].DirectAsInt = 1;

					//enforce calculation through copy&load
					uint encoderNameplateLCStatus = a.AxisParaID((uint)ParameterList.MPRO_DRVCOM_Init);
					ParaView.ParaSet.Parameter(encoderNameplateLCStatus)[0].DirectAsInt = 5;

					//disable button
					loadElectronicNameplate_button.Enabled = false;

					//call timer
					encoderNamePlateTimer.Start();
				}
			}
			catch (Exception exc)
			{
				BService.Instance.MessageCollection.AddWarning(exc);
			}
		}


		private void noiseParameter_button_Click(object sender, EventArgs e)
		{
			try
			{
				GetParaSet();

				//at the moment every parameter is set into a boolean with the parameter number 
				//as member, but some sc* parameter are in a different structure!!!
				//IChannelSettings
				IParaAxis a = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
				if (a != null)
				{
					//set label
					uint DLNCCommand = a.AxisParaID((uint)ParameterList.ENC_CH4_Kalman_Ctrl);
					// The command values on this parameter are 1 for initializing, 2 for noise, 3
					// for controlled and 4 for managed.
					ParaView.ParaSet.Parameter(DLNCCommand)[0].DirectAsInt = 2;
				}
			}
			catch (Exception exc)
			{
				BService.Instance.MessageCollection.AddWarning(exc);
			}
		}

		private void initializing_button_Click(object sender, EventArgs e)
		{
			try
			{
				GetParaSet();

				//at the moment every parameter is set into a boolean with the parameter number 
				//as member, but some sc* parameter are in a different structure!!!
				//IChannelSettings
				IParaAxis a = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
				if (a != null)
				{
					//set label
					uint DLNCCommand = a.AxisParaID((uint)ParameterList.ENC_CH4_Kalman_Ctrl);
					ParaView.ParaSet.Parameter(DLNCCommand)[0].DirectAsInt = 1;
				}
			}
			catch (Exception exc)
			{
				BService.Instance.MessageCollection.AddWarning(exc);
			}
		}

		private void controlled_button_Click(object sender, EventArgs e)
		{
			try
			{
				GetParaSet();

				//at the moment every parameter is set into a boolean with the parameter number 
				//as member, but some sc* parameter are in a different structure!!!
				//IChannelSettings
				IParaAxis a = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
				if (a != null)
				{
					//set label
					uint DLNCCommand = a.AxisParaID((uint)ParameterList.ENC_CH4_Kalman_Ctrl);
					ParaView.ParaSet.Parameter(DLNCCommand)[0].DirectAsInt = 3;
				}
			}
			catch (Exception exc)
			{
				BService.Instance.MessageCollection.AddWarning(exc);
			}
		}

		private void managed_button_Click(object sender, EventArgs e)
		{
			try
			{
				GetParaSet();

				//at the moment every parameter is set into a boolean with the parameter number 
				//as member, but some sc* parameter are in a different structure!!!
				//IChannelSettings
				IParaAxis a = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
				if (a != null)
				{
					//set label
					uint DLNCCommand = a.AxisParaID((uint)ParameterList.ENC_CH4_Kalman_Ctrl);
					ParaView.ParaSet.Parameter(DLNCCommand)[0].DirectAsInt = 4;
				}
			}
			catch (Exception exc)
			{
				BService.Instance.MessageCollection.AddWarning(exc);
			}
		}

		private void testSignalOff_Controlled_Managed_radioButton_Click(object sender, EventArgs e)
		{
			//keep this call in, to be sure the selection is updated!!
			try
			{
				GetParaSet();

				//at the moment every parameter is set into a boolean with the parameter number 
				//as member, but some sc* parameter are in a different structure!!!
				//IChannelSettings
				IParaAxis a = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
				if (a != null)
				{
					// The radio buttons map to 0 for off, 1 for controlled and 2 for managed, all
					// written to element 0 of the test-signal selection.
					uint testSignalSelectionParaNr = a.AxisParaID((uint)ParameterList.ENC_CH4_SignalInjection);
					// If none of the three radio buttons is checked, 0 is written, the same value
					// as "off".
					long testSignalSelection = 0;
					if (off_radioButton.Checked) testSignalSelection = 0;
					else if (controlled_radioButton.Checked) testSignalSelection = 1;
					else if (managed_radioButton.Checked) testSignalSelection = 2;

					ParaView.ParaSet.Parameter(testSignalSelectionParaNr)[0].DirectAsInt = testSignalSelection;

				}

			}
			catch (Exception exc)
			{
				BService.Instance.MessageCollection.AddWarning(exc);
			}
		}

		/// <summary>
		/// The buttons are repositioned only when the motor type or the linear flag differs from
		/// the values cached on the previous call. Repeated calls with unchanged values leave the
		/// layout alone.
		/// </summary>
		private void kalmanCheckMotorType()
		{
			//keep this call in, to be sure the selection is updated!!
			try
			{
				GetParaSet();

				//at the moment every parameter is set into a boolean with the parameter number 
				//as member, but some sc* parameter are in a different structure!!!
				//IChannelSettings
				IParaAxis a = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
				if (a != null)
				{
					uint motorType = a.AxisParaID((uint)ParameterList.MOT_Type);
					long motor = ParaView.ParaSet.Parameter(motorType)[0].AsInt;

					uint motorLinear = a.AxisParaID((uint)ParameterList.MOT_IsLinear);
					long linear = ParaView.ParaSet.Parameter(motorLinear)[0].AsInt;

					// The shared button spot is 273 pixels left of and 74 pixels below the text
					// box. A text box at (400, 100) gives (127, 174).
					Point buttonLocation = subParaFullTextBox61.Location;
					buttonLocation.Y += 74;
					buttonLocation.X -= 273;
					if (motor!=motorTypeOld || linear!=motorLinearOld)
					{
						// Motor type 1 with flag 0, motor type 1 with flag 1, and motor type 2
						// with flag 0 each show one button at the shared location. Every other
						// combination hides all three.
						if (motor == 1 && linear==0)
						{
							PSCallAppli_button.Location = buttonLocation;
							PSCallAppli_button.Visible = true;
							ASCallAppli_button.Visible = false;
							linearCallAppli_button.Visible = false;
						}
						else if (motor == 1 && linear == 1)
						{
							PSCallAppli_button.Visible = false;
							ASCallAppli_button.Visible = false;
							linearCallAppli_button.Location = buttonLocation;
							linearCallAppli_button.Visible = true;

						}
						else if (motor == 2 && linear == 0)
						{
							PSCallAppli_button.Visible = false;
							ASCallAppli_button.Location = buttonLocation;
							ASCallAppli_button.Visible = true;
							linearCallAppli_button.Visible = false;

						}
						else
						{
							PSCallAppli_button.Visible = false;
							ASCallAppli_button.Visible = false;
							linearCallAppli_button.Visible = false;
						}

					}
					// The cache is updated even when nothing changed, so the comparison always
					// uses the latest read.
					motorTypeOld = motor;
					motorLinearOld = linear;
				}

			}
			catch (Exception exc)
			{
				BService.Instance.MessageCollection.AddWarning(exc);
			}
		}

		/// <summary>
		/// Stop the timer before anything else, so that no further tick runs while the modal result
		/// dialog is open. It is restarted only on the polling branch below.
		/// </summary>
		private void encoderNamePlateTimer_Tick(object sender, EventArgs e)
		{
			try
			{
				if (encoderNamePlateTimer != null)
				{
					encoderNamePlateTimer.Stop();
				}

				//at the moment every parameter is set into a boolean with the parameter number 
				//as member, but some sc* parameter are in a different structure!!!
				//IChannelSettings
				IParaAxis a = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
				// When no axis is found, the timer stays stopped and the load button stays
				// disabled.
				if (a != null)
				{
					uint encoderNameplateLCStatus = a.AxisParaID((uint)ParameterList.MPRO_DRVCOM_Init);
					long value = ParaView.ParaSet.Parameter(encoderNameplateLCStatus)[0].DirectAsInt;
					// The status read here is the one set to 5 when the download started. 0 ends
					// it as success and 1 as failure. Any other value, 5 included, keeps polling.
					// Only these two outcomes re-enable the load button.
					if (value == 0)
					{
						SuccessEvent(sender, new EventArgs());
						this.loadElectronicNameplate_button.Enabled = true;
					}
					else if (value == 1)
					{
						FailEvent(sender, new EventArgs());
						this.loadElectronicNameplate_button.Enabled = true;
					}
					else
					{
						if (encoderNamePlateTimer != null)
						{
							encoderNamePlateTimer.Start();
						}
					}
				}

			}
			catch (Exception exc)
			{
				BService.Instance.MessageCollection.AddWarning(exc);
			}
		}

		/// <summary>
		/// Resets the single-turn counter, but only after the user confirms the warning. Cancelling
		/// returns before any parameter is written.
		/// </summary>
		private void resetSingleTurn_button_Click(object sender, System.EventArgs e)
		{
			try
			{
				//ask
				SecurityNoteEmpty dlg = new SecurityNoteEmpty((BService.Instance as IRegisterService).MainForm, GeneralRessources.Text.Caption_Caution, Resource1.TamagawaResetWarning_Title, null, null,
					Resource1.TamagawaResetWarning_MainText, Resource1.TamagawaResetWarning_AgreeText);
				DialogResult dlgResult = dlg.ShowDialog();
				dlg.Dispose();
				if (dlgResult != DialogResult.OK)
				{
					return;
				}

				//then do something
				GetParaSet();

				//at the moment every parameter is set into a boolean with the parameter number 
				//as member, but some sc* parameter are in a different structure!!!
				//IChannelSettings
				IParaAxis a = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
				if (a != null)
				{
					uint DLncCommand = a.AxisParaID((uint)ParameterList.ENC_ENP_Action);
					// The command text goes into element 2 of the same parameter that the
					// nameplate load writes in element 0. The text must be in place before the
					// status write below triggers the action.
					ParaView.ParaSet.Parameter(DLncCommand)[2].DirectAsString = "#seT+0";

					//then trigger start
					uint encoderNameplateLCStatus = a.AxisParaID((uint)ParameterList.MPRO_DRVCOM_Init);
					// Writing 2 to the status parameter triggers the action. tamagawaResetTimer,
					// not encoderNamePlateTimer, follows it up.
					ParaView.ParaSet.Parameter(encoderNameplateLCStatus)[0].DirectAsDouble = 2;

					//reset of singleturn and multiturn is done!
					tamagawaResetButtonEnable = false;

					//call timer
					tamagawaResetButtonEnable = false;
					tamagawaResetTimer.Start();
				}

				return;

			}
			catch (Exception exc)
			{
				BService.Instance.MessageCollection.AddWarning(exc);
			}
		}

		/// <summary>
		/// Same sequence as the single-turn reset. Only the command text differs, ending in 2
		/// instead of 0.
		/// </summary>
		private void resetMultiTurn_button_Click(object sender, EventArgs e)
		{
			try
			{
				//ask
				SecurityNoteEmpty dlg = new SecurityNoteEmpty((BService.Instance as IRegisterService).MainForm, GeneralRessources.Text.Caption_Caution, Resource1.TamagawaResetWarning_Title, null, null,
					Resource1.TamagawaResetWarning_MainText, Resource1.TamagawaResetWarning_AgreeText);
				DialogResult dlgResult = dlg.ShowDialog();
				dlg.Dispose();
				if (dlgResult != DialogResult.OK)
				{
					return;
				}

				//then do something
				GetParaSet();

				//at the moment every parameter is set into a boolean with the parameter number 
				//as member, but some sc* parameter are in a different structure!!!
				//IChannelSettings
				IParaAxis a = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
				if (a != null)
				{
					uint DLncCommand = a.AxisParaID((uint)ParameterList.ENC_ENP_Action);
					ParaView.ParaSet.Parameter(DLncCommand)[2].DirectAsString = "#seT+2";

					//then trigger start
					uint encoderNameplateLCStatus = a.AxisParaID((uint)ParameterList.MPRO_DRVCOM_Init);
					ParaView.ParaSet.Parameter(encoderNameplateLCStatus)[0].DirectAsDouble = 2;

					//reset of singleturn and multiturn is done!
					tamagawaResetButtonEnable = false;

					//call timer
					tamagawaResetButtonEnable = false;
					tamagawaResetTimer.Start();
				}

				return;

			}
			catch (Exception exc)
			{
				BService.Instance.MessageCollection.AddWarning(exc);
			}
		}

	}
}
