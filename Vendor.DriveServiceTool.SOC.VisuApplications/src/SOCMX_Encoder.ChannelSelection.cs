/*
 * Drives the encoder setup page of the SOCMX_Encoder view. It swaps which encoder settings panel
 * is shown for channel 1 and channel 4 selections, checks whether the module and channel encoder
 * parameters form an allowed combination, and starts and then polls an encoder initialization on
 * the drive. Most handlers follow the same order: GetParaSet, then find the IParaAxis through
 * LinkObject.SearchBackward, then read or write paraView.ParaSet by axis-specific parameter IDs.
 * The rotative/linear radio-button handlers write a flag into a channel settings parameter and
 * move the matching gear or linear panel beside a reference control. Errors are either added
 * through Service.MessageCollection.AddWarning or shown in a dialog through Service.ShowException.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Applications.Interfaces;
using Vendor.DriveServiceTool.Kernel;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Tools;
using ExportFilter = Vendor.DriveServiceTool.ExportFilter;
using Vendor.DriveServiceTool.Kernel.Interfaces;
using Vendor.DriveServiceTool.ParaControlBasics;
using ImportFilter = Vendor.DriveServiceTool.ImportFilter;
using Vendor.DriveServiceTool.DigitalScope;
using Vendor.DriveServiceTool.GeneralRessources;

namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
	public partial class SOCMX_Encoder : SignedAppli
	{
		void SetChannel1EncoderCombination(int selectedIndex)
		{
			// Shows the settings panel that fits a channel 1 encoder choice and hides every other
			// one, so afterwards at most one of the fifteen encoder panels is visible. Nothing
			// happens while subParaComboBoxCallback1 is null. The index is compared against
			// ModuleXXX.Channel1Encoder values. Only the none, EnDat, SSI, SD, TMGW, Panasonic and
			// BiSS panels can be shown by this method.
			if(subParaComboBoxCallback1 == null) return;

			try
			{
				//--- Achsen-Parameter holen für Moduleinträge
				GetParaSet();
				IParaAxis paraAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
				
				//--- Korrekte Lage der Panels berechnen
				DeterminePanelPosition();

				// Each case below places its panel at selectedPanelLocation, which is read only
				// after DeterminePanelPosition has run.
				switch(selectedIndex)
				{
					// init interface module
					case (int)ModuleXXX.Channel1Encoder.Encoder_NoneEncoderSystem_init:
					case (int)ModuleXXX.Channel1Encoder.Encoder_ResistorLadder_init:
					case (int)ModuleXXX.Channel1Encoder.Encoder_1kOhm_with_1kOhmSminusSplus_init:
					case (int)ModuleXXX.Channel1Encoder.Encoder_5kOhm_with_1kOhmSminusSplus_init:
						// The four listed init values and the default branch all lead to the same
						// none panel layout.
						none_panel.Location = selectedPanelLocation;
						none_panel.Visible = true;

						// This hide list names every encoder panel. A new panel must be added to
						// it in every case of both channel methods, or it can stay visible after
						// another selection.
						ttl_panel.Visible = false;
						ttl_channel2_panel.Visible = false;
						sincos_panel.Visible = false;
						sincos_channel2_panel.Visible = false;
						resolver_panel.Visible = false;
						endat_panel.Visible = false;
						ssi_panel.Visible = false;
						hdsl_panel.Visible = false;
						user_panel.Visible = false;
						sd_panel.Visible = false;
						kalman_panel.Visible = false;
						tmgw_panel.Visible = false;
						panasonic_panel.Visible = false;
						biss_panel.Visible = false;

						break;

					case (int)ModuleXXX.Channel1Encoder.Encoder_EndatEncoder_init_NC:
						// Location is set before Visible, so the panel appears at its computed
						// position and not where it was before.
						endat_panel.Location = selectedPanelLocation;
						none_panel.Visible = false;

						ttl_panel.Visible = false;
						ttl_channel2_panel.Visible = false;
						sincos_panel.Visible = false;
						sincos_channel2_panel.Visible = false;
						resolver_panel.Visible = false;
						endat_panel.Visible = true;
						ssi_panel.Visible = false;
						hdsl_panel.Visible = false;
						user_panel.Visible = false;
						sd_panel.Visible = false;
						kalman_panel.Visible = false;
						tmgw_panel.Visible = false;
						panasonic_panel.Visible = false;
						biss_panel.Visible = false;

						break;

					case (int)ModuleXXX.Channel1Encoder.Encoder_SSIEncoder_init_NC:
						ssi_panel.Location = selectedPanelLocation;
						none_panel.Visible = false;

						ttl_panel.Visible = false;
						ttl_channel2_panel.Visible = false;
						sincos_panel.Visible = false;
						sincos_channel2_panel.Visible = false;
						resolver_panel.Visible = false;
						endat_panel.Visible = false;
						ssi_panel.Visible = true;
						hdsl_panel.Visible = false;
						user_panel.Visible = false;
						sd_panel.Visible = false;
						kalman_panel.Visible = false;
						tmgw_panel.Visible = false;
						panasonic_panel.Visible = false;
						biss_panel.Visible = false;

						break;

					case (int)ModuleXXX.Channel1Encoder.Encoder_SerialDisplacementTransducer_init:
						sd_panel.Location = selectedPanelLocation;
						none_panel.Visible = false;

						ttl_panel.Visible = false;
						ttl_channel2_panel.Visible = false;
						sincos_panel.Visible = false;
						sincos_channel2_panel.Visible = false;
						resolver_panel.Visible = false;
						endat_panel.Visible = false;
						ssi_panel.Visible = false;
						hdsl_panel.Visible = false;
						user_panel.Visible = false;
						sd_panel.Visible = true;
						kalman_panel.Visible = false;
						tmgw_panel.Visible = false;
						panasonic_panel.Visible = false;
						biss_panel.Visible = false;

						break;

					case (int)ModuleXXX.Channel1Encoder.Encoder_TMGWAbsoluteEncoder_init:
						tmgw_panel.Location = selectedPanelLocation;
						none_panel.Visible = false;

						ttl_panel.Visible = false;
						ttl_channel2_panel.Visible = false;
						sincos_panel.Visible = false;
						sincos_channel2_panel.Visible = false;
						resolver_panel.Visible = false;
						endat_panel.Visible = false;
						ssi_panel.Visible = false;
						hdsl_panel.Visible = false;
						user_panel.Visible = false;
						sd_panel.Visible = false;
						kalman_panel.Visible = false;
						tmgw_panel.Visible = true;
						panasonic_panel.Visible = false;
						biss_panel.Visible = false;

						break;


					case (int)ModuleXXX.Channel1Encoder.Encoder_PanasonicAbsoluteEncoder_init:
						panasonic_panel.Location = selectedPanelLocation;
						none_panel.Visible = false;

						ttl_panel.Visible = false;
						ttl_channel2_panel.Visible = false;
						sincos_panel.Visible = false;
						sincos_channel2_panel.Visible = false;
						resolver_panel.Visible = false;
						endat_panel.Visible = false;
						ssi_panel.Visible = false;
						hdsl_panel.Visible = false;
						user_panel.Visible = false;
						sd_panel.Visible = false;
						kalman_panel.Visible = false;
						tmgw_panel.Visible = false;
						panasonic_panel.Visible = true;
						biss_panel.Visible = false;

						break;

					case (int)ModuleXXX.Channel1Encoder.Encoder_BiSSC_init:
						// BiSS-C follows the same pattern: move it, show it, hide all the others.
						biss_panel.Location = selectedPanelLocation;
						none_panel.Visible = false;

						ttl_panel.Visible = false;
						ttl_channel2_panel.Visible = false;
						sincos_panel.Visible = false;
						sincos_channel2_panel.Visible = false;
						resolver_panel.Visible = false;
						endat_panel.Visible = false;
						ssi_panel.Visible = false;
						hdsl_panel.Visible = false;
						user_panel.Visible = false;
						sd_panel.Visible = false;
						kalman_panel.Visible = false;
						tmgw_panel.Visible = false;
						panasonic_panel.Visible = false;
						biss_panel.Visible = true;

						break;

					// user defined module
					default:

						// Any index not listed above, such as a user-defined module, reuses the
						// none panel layout. user_panel stays hidden here as well.
						none_panel.Location = selectedPanelLocation;
						none_panel.Visible = true;

						ttl_panel.Visible = false;
						ttl_channel2_panel.Visible = false;
						sincos_panel.Visible = false;
						sincos_channel2_panel.Visible = false;
						resolver_panel.Visible = false;
						endat_panel.Visible = false;
						ssi_panel.Visible = false;
						hdsl_panel.Visible = false;
						user_panel.Visible = false;
						sd_panel.Visible = false;
						kalman_panel.Visible = false;
						tmgw_panel.Visible = false;
						panasonic_panel.Visible = false;
						biss_panel.Visible = false;

						break;
				}

				//--- Radio-Buttons initialisieren
				InitRotativeLinearRadioButtons();
				
			}
			catch(Exception e)
			{
				// An exception at any step, even partway through the switch, is added as a warning
				// instead of being thrown. Panels already toggled keep their new state, and
				// InitRotativeLinearRadioButtons is skipped.
				Service.MessageCollection.AddWarning(e);
			}
		}

		//----------------------------------------------------------------------------
		void SetChannel4EncoderCombination(int selectedIndex)
		{
			// Channel 4 counterpart of SetChannel1EncoderCombination, guarded by
			// subParaComboBoxCallback5. It uses the same fifteen panels and the same
			// selectedPanelLocation.
			if(subParaComboBoxCallback5 == null) return;

			try
			{
				//--- Achsen-Parameter holen für Moduleinträge
				GetParaSet();
				IParaAxis paraAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;

				//--- Korrekte Lage der Panels berechnen
				DeterminePanelPosition();

				// Only the none, HDSL and Kalman panels can be shown here. Unlike channel 1, the
				// radio buttons are not reinitialized afterwards.
				switch(selectedIndex)
				{
					// init interface module
					case (int)ModuleXXX.Channel4Encoder.Encoder4Ch34_NoneEncoderSystem_init:
						none_panel.Location = selectedPanelLocation;
						none_panel.Visible = true;

						ttl_panel.Visible = false;
						ttl_channel2_panel.Visible = false;
						sincos_panel.Visible = false;
						sincos_channel2_panel.Visible = false;
						resolver_panel.Visible = false;
						endat_panel.Visible = false;
						ssi_panel.Visible = false;
						hdsl_panel.Visible = false;
						user_panel.Visible = false;
						sd_panel.Visible = false;
						kalman_panel.Visible = false;
						tmgw_panel.Visible = false;
						panasonic_panel.Visible = false;
						biss_panel.Visible = false;

						break;

					// HDSL selection moves hdsl_panel into the shared location and hides the rest.
					case (int)ModuleXXX.Channel4Encoder.Encoder4Ch34_HDSLEncoder_init_NC:
						hdsl_panel.Location = selectedPanelLocation;
						none_panel.Visible = false;

						ttl_panel.Visible = false;
						ttl_channel2_panel.Visible = false;
						sincos_panel.Visible = false;
						sincos_channel2_panel.Visible = false;
						resolver_panel.Visible = false;
						endat_panel.Visible = false;
						ssi_panel.Visible = false;
						hdsl_panel.Visible = true;
						user_panel.Visible = false;
						sd_panel.Visible = false;
						kalman_panel.Visible = false;
						tmgw_panel.Visible = false;
						panasonic_panel.Visible = false;
						biss_panel.Visible = false;

						break;
						
					case (int)ModuleXXX.Channel4Encoder.Encoder4Ch34_KalmanEncoder_init_NC:
						// Kalman selection moves kalman_panel into the shared location and hides
						// the rest.
						kalman_panel.Location = selectedPanelLocation;
						none_panel.Visible = false;

						ttl_panel.Visible = false;
						ttl_channel2_panel.Visible = false;
						sincos_panel.Visible = false;
						sincos_channel2_panel.Visible = false;
						resolver_panel.Visible = false;
						endat_panel.Visible = false;
						ssi_panel.Visible = false;
						hdsl_panel.Visible = false;
						user_panel.Visible = false;
						sd_panel.Visible = false;
						kalman_panel.Visible = true;
						tmgw_panel.Visible = false;
						panasonic_panel.Visible = false;
						biss_panel.Visible = false;

						break;

					// user defined module
					default:
						// Unlisted channel 4 indices fall back to the none panel, as in the
						// channel 1 method.
						none_panel.Location = selectedPanelLocation;
						none_panel.Visible = true;

						ttl_panel.Visible = false;
						ttl_channel2_panel.Visible = false;
						sincos_panel.Visible = false;
						sincos_channel2_panel.Visible = false;
						resolver_panel.Visible = false;
						endat_panel.Visible = false;
						ssi_panel.Visible = false;
						hdsl_panel.Visible = false;
						user_panel.Visible = false;
						sd_panel.Visible = false;
						kalman_panel.Visible = false;
						tmgw_panel.Visible = false;
						panasonic_panel.Visible = false;
						biss_panel.Visible = false;

						break;
				}
			}
			catch(Exception e)
			{
				// Errors are only logged as warnings, so the panels may be left partly switched.
				Service.MessageCollection.AddWarning(e);
			}
		}
		

		//----------------------------------------------------------------------------
		private bool CheckValidEncoderSelections()
		{
			// The result stays false unless one of the allowed combinations below is matched
			// exactly.
			bool isValid = false;

			GetParaSet();
			IParaAxis paraAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
			if(paraAxis != null)
			{
				// ENC_CH_Set is read as at least three entries: [0] moduleType, [1]
				// ch1EncoderType, [2] ch2EncoderType. All three are compared against the same
				// value in each branch.
				uint paraIDModule   = paraAxis.AxisParaID((uint)ParameterList.ENC_CH_Set);		// Module-Parameter
				long moduleType     = paraView.ParaSet.Parameter(paraIDModule)[0].DirectAsInt;
				long ch1EncoderType = paraView.ParaSet.Parameter(paraIDModule)[1].DirectAsInt;
				long ch2EncoderType = paraView.ParaSet.Parameter(paraIDModule)[2].DirectAsInt;
				
				uint paraIDCh2Type = paraAxis.AxisParaID((uint)ParameterList.ENC_CH1_Settings);			// Channel1Encoder_initCh2Type
				// ch2Type is entry 0 of ENC_CH1_Settings, and ch4Type is entry 0 of
				// ENC_CH4_Settings.
				long ch2Type       = paraView.ParaSet.Parameter(paraIDCh2Type)[0].DirectAsInt;

				uint paraIDCh4Type = paraAxis.AxisParaID((uint)ParameterList.ENC_CH4_Settings);			// Channel4Encoder_Ch4Type
				long ch4Type       = paraView.ParaSet.Parameter(paraIDCh4Type)[0].DirectAsInt;

				// Prüfung, ob Auswahl des Feedback-Kanals sinnvoll ist
				if((moduleType == 0) && 
					(ch1EncoderType == 0) && 
					(ch2EncoderType == 0)  &&
					(ch4Type == 0))
				{
					// Value 0 for all three entries also needs ch4Type 0. ch2Type is not checked
					// for this combination.
					isValid = true;
				}
				else if((moduleType == 1) && 
					(ch1EncoderType == 1) && 
					(ch2EncoderType == 1)  &&
					(ch2Type == 0) && 
					(ch4Type == 0))
				{
					// For values 1 and 2, both ch2Type and ch4Type must be 0. Example: (2,2,2)
					// with ch2Type 0 and ch4Type 1 fails and returns false.
					isValid = true;
				}
				else if((moduleType == 2) && 
					(ch1EncoderType == 2) && 
					(ch2EncoderType == 2)  &&
					(ch2Type == 0) && 
					(ch4Type == 0))
				{
					isValid = true;
				}
				else if((moduleType == 3) && 
					(ch1EncoderType == 3) && 
					(ch2EncoderType == 3))
				{
					// For values 3, 4 and 5, only the three matching entries count. Example:
					// (4,4,4) with ch4Type 7 and any ch2Type is valid.
					isValid = true;
				}
				else if((moduleType == 4) && 
					(ch1EncoderType == 4) && 
					(ch2EncoderType == 4))
				{
					isValid = true;
				}
				else if((moduleType == 5) && 
					(ch1EncoderType == 5) && 
					(ch2EncoderType == 5))
				{
					isValid = true;
				}
				else if((moduleType == 6) && 
					(ch1EncoderType == 6) && 
					(ch2EncoderType == 6)  &&
					(ch2Type == 0))
				{
					// Value 6 needs ch2Type 0 but ignores ch4Type.
					isValid = true;
				}
			}

			// These return false: a mismatched triple such as (1,1,2), a value above 6, or no
			// IParaAxis found. Exceptions from the parameter reads are not caught here and reach
			// the caller.
			return isValid;
		}

		//----------------------------------------------------------------------------
		private void selectEncoder_button_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Lets the user pick an axis data set and then hands it, together with the
				// IParaAxis above this view, to the CopyAxisDataFromFile dialog.
				Form_DataSetSelector dataSetSelector = new Form_DataSetSelector();

				dataSetSelector._FileExtension = "DmAxDataSet";
				// The directory list depends on the Id of the IParaDevice found by searching back
				// from LinkObject.
				dataSetSelector._Directories = Service.Directories.DirEncoderData(LinkObject.SearchBackward<IParaDevice>().Id);
				dataSetSelector.DataType = Form_DataSetSelector.DataSetDataType.AXISSPEC;

				// Scan is called only after the extension, directories and data type have all been
				// assigned.
				dataSetSelector.Scan();
				// Any result other than OK, including closing the window, ends the handler before
				// the copy dialog opens.
				if(dataSetSelector.ShowDialog((IWin32Window)this.FindForm()) != System.Windows.Forms.DialogResult.OK)
				{
					return;
				}

				//Now call the copy dialog
                CopyAxisDataFromFile dlg = new CopyAxisDataFromFile(dataSetSelector._SelectedDataSet, LinkObject.SearchBackward<IParaAxis>());
				// The copy dialog is modal and owned by this control.
				dlg.ShowDialog(this);
			}
			catch(Exception ex)
			{
				// Unlike most handlers here, errors are shown to the user in a dialog instead of
				// being added as warnings.
				Service.ShowException(ex, this);
			}
		}

		//----------------------------------------------------------------------------
		private void encoderInitializationStart_button_Click(object sender, System.EventArgs e)
		{
			try
			{
				GetParaSet();
				IParaAxis paraAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
				if(paraAxis != null)
				{
					// Writes the start state, as a double, into entry 0 of MPRO_DRVCOM_Init.
					// encoderInitTimer_Tick then polls this same entry for the outcome.
					uint paraID = paraAxis.AxisParaID((uint)ParameterList.MPRO_DRVCOM_Init); // Encoder_InitState
					paraView.ParaSet.Parameter(paraID)[0].DirectAsDouble = (double)ModuleXXX.EncoderInitState.StartOfEncoderInitialization;

					// The button stays disabled until the tick handler reads Successful or Failed.
					// With no IParaAxis, nothing is written and the timer is not started.
					encoderInitializationStart_button.Enabled = false;
					encoderInitTimer.Start();
				}
			}
			catch(Exception ex)
			{
				Service.MessageCollection.AddWarning(ex);
			}
		}

		//----------------------------------------------------------------------------
		private void encoderInitTimer_Tick(object sender, System.EventArgs e)
		{
			try
			{
				// Stopping first makes the default branch the only place that restarts polling.
				// Successful, Failed, a missing IParaAxis or an exception each leave the timer
				// stopped.
				if(encoderInitTimer != null) encoderInitTimer.Stop();

				IParaAxis paraAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
				if(paraAxis != null)
				{
					uint paraID = paraAxis.AxisParaID((uint)ParameterList.MPRO_DRVCOM_Init); // Encoder_InitState
					// No GetParaSet call comes before this read, unlike in the start handler.
					long encoderInitState = paraView.ParaSet.Parameter(paraID)[0].DirectAsInt;

					switch(encoderInitState)
					{
						case (long)ModuleXXX.EncoderInitState.Successful: 
							// SuccessEvent and FailEvent receive the timer as sender and fresh
							// EventArgs.
							SuccessEvent(sender, new EventArgs());
							encoderInitializationStart_button.Enabled = true;
							break;

						case (long)ModuleXXX.EncoderInitState.Failed: 
							FailEvent(sender, new EventArgs());
							encoderInitializationStart_button.Enabled = true;
							break;

						default: 
							// Any other state, for example the start value still being reported,
							// schedules another poll.
							if(encoderInitTimer != null) encoderInitTimer.Start();
							break;
					}
				}
			}
			catch(Exception ex)
			{
				// After an exception the timer stays stopped, and the start button stays disabled
				// because only the Successful and Failed branches enable it again.
				Service.MessageCollection.AddWarning(ex);
			}
		}

		//----------------------------------------------------------------------------
		private void CheckEncoderInitializationButtonEnabled()
		{
			// Derives the enabled state of the start, offset-detection, nameplate, button1 and
			// encoder-select buttons from the project and device online state, control-menu locks
			// and two status bits.
			try
			{
				GetParaSet();
				IParaAxis paraAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
				// Both flags stay false when no IParaAxis is found.
				bool    deviceOffline                    = false;
				bool    encoderInitializationInProgress  = false;

				if(paraAxis != null)
				{
					// Both flags come from entry 0 of MPRO_DRVCOM_ControlWord: bit 0x10 sets
					// deviceOffline and bit 0x01 sets encoderInitializationInProgress. Example: a
					// word of 0x11 sets both.
					uint paraAvailableFeatures1AT3 = paraAxis.AxisParaID((uint)ParameterList.MPRO_DRVCOM_ControlWord); // ??_Available_Features1
					long availableFeatures1AT3  = paraView.ParaSet.Parameter(paraAvailableFeatures1AT3)[0].DirectAsInt;
					deviceOffline = ((0x10 & availableFeatures1AT3)      != 0);

					encoderInitializationInProgress = ((0x01 & availableFeatures1AT3) != 0);
				}

				bool    deviceAtAXIS = Service.Project.Online;								
				// Requires all of these: the project is online, device reports Online, neither
				// device nor the axis is ControlMenuLocked, and no initialization is in progress.
				// The && chain stops at the first false term, so the device casts are skipped
				// while the project is offline.
				bool    dnAtAXISonlineAndAXISnotlockedAndNoModuleInitialisation = deviceAtAXIS && 
																				  (device as IVirtualParaAxis).Online && 
																				  !((device as IVirtualParaAxis).ControlMenuLocked) && 
																				  !(paraAxis != null && (paraAxis as IVirtualParaAxis).ControlMenuLocked) && 
																				  !encoderInitializationInProgress;
				// The offset-detection buttons additionally need bit 0x10. Example: with the
				// project online, the device online and unlocked, a word of 0x10 enables them. A
				// word of 0x11 disables them because bit 0x01 marks an initialization in progress.
				bool    unitsEnabled   = dnAtAXISonlineAndAXISnotlockedAndNoModuleInitialisation && deviceOffline;

				// The start button ignores locks and both status bits. Only the project and device
				// online states matter.
				encoderInitializationStart_button.Enabled = deviceAtAXIS && (device as IVirtualParaAxis).Online;
				encoderOffsetDetection_sincos_button.Enabled = unitsEnabled;
				encoderOffsetDetection_resolver_button.Enabled = unitsEnabled;
				encoderOffsetDetection_sincos_channel2_button.Enabled = unitsEnabled;
				encoderOffsetDetection_hdsl_button.Enabled = unitsEnabled;
				encoderOffsetDetection_EtherCat_button.Enabled = unitsEnabled;
				encoderOffsetDetection_sd_button.Enabled = unitsEnabled;
				encoderOffsetDetection_endat_button.Enabled = unitsEnabled;
				encoderOffsetDetection_ssi_button.Enabled = unitsEnabled;
				// The nameplate, button1 and encoder-select buttons share the combined online,
				// unlocked and not-initializing flag.
				loadElectronicNameplate_button.Enabled = dnAtAXISonlineAndAXISnotlockedAndNoModuleInitialisation;
				button1.Enabled = dnAtAXISonlineAndAXISnotlockedAndNoModuleInitialisation;
				selectEncoder_button.Enabled = dnAtAXISonlineAndAXISnotlockedAndNoModuleInitialisation;
			}
			catch(Exception ex)
			{
				Service.MessageCollection.AddWarning(ex);
			}
		}

		//----------------------------------------------------------------------------
		private void datasetSelection_button_Click(object sender, System.EventArgs e)
		{

			// Only shows a modal OK dialog, using the shared caption and message resource texts
			// and the info icon, owned by the containing form. No parameter is touched.
			OKCancelDialog ocd = new OKCancelDialog(Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Warning, Vendor.DriveServiceTool.GeneralRessources.Text.CurrentlyNotImplemented, Vendor.DriveServiceTool.GeneralRessources.Text.OK, true, "", false, Images.Info32x32);
			ocd.ShowDialog(FindForm());

		}

		//----------------------------------------------------------------------------
		private void ssi_button_Click(object sender, System.EventArgs e)
		{
			// The SSI, load-encoder and SinCos-options buttons all open the same parameter grid
			// through ShowListView.
			ShowListView();
		}

		//----------------------------------------------------------------------------
		private void loadEncoder_button_Click(object sender, System.EventArgs e)
		{
			ShowListView();
		}

		//----------------------------------------------------------------------------
		private void sincosOptions_button_Click(object sender, System.EventArgs e)
		{
			ShowListView();
		}

		/// <summary>
		/// Rearranges controls on the SinCos panel to fit the selected SinCos variant. The index is
		/// compared against ModuleXXX.Channel1Encoder values.
		/// </summary>
		private void SubParaComboBoxCallback4_SelectedIndexChanged(Object obj, EventArgs ea)
		{
			// obj is expected to be a SubParaComboBoxCallback. For any other sender the as-cast
			// yields null, and the SelectedIndex access throws outside any try block.
			int selectedIndex = (obj as SubParaComboBoxCallback).SelectedIndex;

			// Both positions are taken relative to lineCount_panel. Example: lineCount_panel at
			// (20,40) gives buttonLocation (370,50) and loadNameplateButtonLocation (20,152).
			Point buttonLocation = lineCount_panel.Location;
			buttonLocation.X += 350;
			buttonLocation.Y += 10;
			Point loadNameplateButtonLocation = lineCount_panel.Location;
			loadNameplateButtonLocation.Y += 112;

			switch(selectedIndex)
			{
				// Plain SinCos puts callParaAppli_Button2 where the offset button would go, and
				// hides the offset button, the nameplate button and SinCosSSI_panel.
				case (int)ModuleXXX.Channel1Encoder.Encoder_init_SinCos:
					callParaAppli_Button2.Location  = buttonLocation;
					callParaAppli_Button2.Visible    = true;
					encoderOffsetDetection_sincos_button.Visible = false;
					loadElectronicNameplate_button.Visible = false;
					SinCosSSI_panel.Visible = false;
					break;

				case (int)ModuleXXX.Channel1Encoder.Encoder_SinCosEncoderWithSSIInterface_init:
					// The SSI variant is the only case that shows SinCosSSI_panel, placed 112
					// pixels below lineCount_panel.
					SinCosSSI_panel.Location = loadNameplateButtonLocation;
					SinCosSSI_panel.Visible = true;
					encoderOffsetDetection_sincos_button.Location = buttonLocation;
					encoderOffsetDetection_sincos_button.Visible = true;
					callParaAppli_Button2.Visible    = false;
					loadElectronicNameplate_button.Visible = false;
					break;

				case (int)ModuleXXX.Channel1Encoder.Encoder_SinCosEnDat22_init:
					encoderOffsetDetection_sincos_button.Location = buttonLocation;
					encoderOffsetDetection_sincos_button.Visible = true;
					callParaAppli_Button2.Visible    = false;
					loadElectronicNameplate_button.Visible = false;
					SinCosSSI_panel.Visible = false;
					SinCosSSI_panel.Visible = false;
					break;

				// Tamagawa serial is the only case that shows loadElectronicNameplate_button. Its
				// location is not changed here.
				case (int)ModuleXXX.Channel1Encoder.Encoder_SinCosTamagawaSerial_init:
					encoderOffsetDetection_sincos_button.Location = buttonLocation;
					encoderOffsetDetection_sincos_button.Visible = true;
					callParaAppli_Button2.Visible    = false;
					loadElectronicNameplate_button.Visible = true;
					SinCosSSI_panel.Visible = false;
					break;

				// Every other variant shows only the offset-detection button at buttonLocation.
				default:
					encoderOffsetDetection_sincos_button.Location = buttonLocation;
					encoderOffsetDetection_sincos_button.Visible = true;
					callParaAppli_Button2.Visible    = false;
					loadElectronicNameplate_button.Visible = false;
					SinCosSSI_panel.Visible = false;
					break;
			}
		}

		private void ShowListView()
		{
			// The wait cursor covers OpenParameterGrid and is reset to Default on both the success
			// path and the error path.
			Cursor = Cursors.WaitCursor;
			try
			{
				// Opens the grid for base.Group, passing false for both flags.
				OpenParameterGrid(base.Group, false, false);
			}
			catch (Exception e)
			{
				Cursor = Cursors.Default;
                Service.ShowException(e, this);
			}

			Cursor = Cursors.Default;
		}


		private void rotative_linear_radioButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				GetParaSet();
				IParaAxis paraAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
			
				//--- set Channel1 linear/rotative in MMI 
				if(paraAxis != null)
				{
					uint paraIDModule = paraAxis.AxisParaID((uint)ParameterList.ENC_CH_Set);		// Module-Parameter
					// The encoder type is entry 2 of ENC_CH_Set, the same entry
					// CheckValidEncoderSelections reads as ch2EncoderType. It is compared here
					// with Channel1Encoder values.
					long channel1Encoder = paraView.ParaSet.Parameter(paraIDModule)[2].DirectAsInt;

					switch (channel1Encoder)
					{
						case (long)ModuleXXX.Channel1Encoder.Encoder_init_SinCos:	
							// Passes 0 when rotative is checked and 1 otherwise, with 1 as the
							// second argument. SinCos targets ENC_CH1_Settings and the serial
							// displacement transducer targets ENC_CH4_Settings. Any other type
							// writes nothing.
							setChannelSettingsToValue(paraAxis.AxisParaID((uint)ParameterList.ENC_CH1_Settings), 1, rotative_radioButton.Checked?0:1);
							break;
						case (long)ModuleXXX.Channel1Encoder.Encoder_init_SerialDisplacementTransducer:	
							setChannelSettingsToValue(paraAxis.AxisParaID((uint)ParameterList.ENC_CH4_Settings), 1, rotative_radioButton.Checked?0:1);
							break;
						default:
							break;
					}
				}
				

				// The target is offset from label22. Example: label22 at (10,100) gives (473,96).
				// The layout changes even when no IParaAxis was found.
				Point statusPanelPosition = label22.Location;
				statusPanelPosition.X     += 463;
				statusPanelPosition.Y     -= 4;

				if(rotative_radioButton.Checked)
				{
					// Rotative shows the gear and line-count panels. Linear shows only
					// linearEncoder_panel at the same spot.
					gear_panel.Location  = statusPanelPosition;
					gear_panel.Visible   = true;
					linearEncoder_panel.Visible     = false;
					lineCount_panel.Visible     = true;
				}
				else
				{
					linearEncoder_panel.Location  = statusPanelPosition;
					linearEncoder_panel.Visible     = true;
					gear_panel.Visible  = false;
					lineCount_panel.Visible     = false;
				}
			}
			catch(Exception ex)
			{
				Service.MessageCollection.AddWarning(ex);
			}
		}

		private void rotative_linear_channel2_radioButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				GetParaSet();
				IParaAxis paraAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
			
				//--- set Channel2 linear/rotative in MMI 
				if(paraAxis != null)
				{
					// Reads and writes the same parameters as the channel 1 handler. Only the
					// radio button and the panels differ.
					uint paraIDModule = paraAxis.AxisParaID((uint)ParameterList.ENC_CH_Set);		// Module
					long channel1Encoder = paraView.ParaSet.Parameter(paraIDModule)[2].DirectAsInt;

					switch (channel1Encoder)
					{
						case (long)ModuleXXX.Channel1Encoder.Encoder_init_SinCos:	
							setChannelSettingsToValue(paraAxis.AxisParaID((uint)ParameterList.ENC_CH1_Settings), 1, rotative_channel2_radioButton.Checked?0:1);
							break;
						case (long)ModuleXXX.Channel1Encoder.Encoder_init_SerialDisplacementTransducer:	
							setChannelSettingsToValue(paraAxis.AxisParaID((uint)ParameterList.ENC_CH4_Settings), 1, rotative_channel2_radioButton.Checked?0:1);
							break;
						default:
							break;
					}
				}
				

				// Example: label56 at (100,20) gives a target of (96,155).
				Point statusPanelPosition = label56.Location;
				statusPanelPosition.X     -= 4;
				statusPanelPosition.Y     += 135;

				if(rotative_channel2_radioButton.Checked)
				{
					gear_channel2_panel.Location  = statusPanelPosition;
					gear_channel2_panel.Visible   = true;
					linearEncoder_channel2_panel.Visible     = false;
					lineCount_channel2_panel.Visible     = true;
				}
				else
				{
					linearEncoder_channel2_panel.Location  = statusPanelPosition;
					linearEncoder_channel2_panel.Visible     = true;
					gear_channel2_panel.Visible  = false;
					lineCount_channel2_panel.Visible     = false;
				}
			}
			catch(Exception ex)
			{
				Service.MessageCollection.AddWarning(ex);
			}
		}


		private void endatRotative_Linear_radioButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				GetParaSet();
				IParaAxis paraAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
			
				//--- set Channel1 linear/rotative in MMI 
				if(paraAxis != null)
				{
					// Uses the same type switch and parameter writes as the other rotative/linear
					// handlers, keyed on endatRotative_radioButton.
					uint paraIDModule = paraAxis.AxisParaID((uint)ParameterList.ENC_CH_Set);		// Module
					long channel1Encoder = paraView.ParaSet.Parameter(paraIDModule)[2].DirectAsInt;

					switch (channel1Encoder)
					{
						case (long)ModuleXXX.Channel1Encoder.Encoder_init_SinCos:	
							setChannelSettingsToValue(paraAxis.AxisParaID((uint)ParameterList.ENC_CH1_Settings), 1, endatRotative_radioButton.Checked?0:1);
							break;
						case (long)ModuleXXX.Channel1Encoder.Encoder_init_SerialDisplacementTransducer:	
							setChannelSettingsToValue(paraAxis.AxisParaID((uint)ParameterList.ENC_CH4_Settings), 1, endatRotative_radioButton.Checked?0:1);
							break;
						default:
							break;
					}
				}


				// The gear or linear panel goes 38 pixels below panel6. Example: (0,50) gives
				// (0,88). No line-count panel is involved.
				Point statusPanelPosition = panel6.Location;
				statusPanelPosition.Y     += 38;

				if(endatRotative_radioButton.Checked)
				{
					endatGear_panel.Location  = statusPanelPosition;
					endatGear_panel.Visible   = true;
					endatLinear_panel.Visible     = false;
				}
				else
				{
					endatLinear_panel.Location  = statusPanelPosition;
					endatLinear_panel.Visible     = true;
					endatGear_panel.Visible  = false;
				}
			}
			catch(Exception ex)
			{
				Service.MessageCollection.AddWarning(ex);
			}		
		}

		private void sdRotative_Linear_radioButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				GetParaSet();
				IParaAxis paraAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
			
				//--- set Channel1 linear/rotative in MMI 
				if(paraAxis != null)
				{
					uint paraIDModule = paraAxis.AxisParaID((uint)ParameterList.ENC_CH_Set);		// Module
					long channel1Encoder = paraView.ParaSet.Parameter(paraIDModule)[2].DirectAsInt;

					switch (channel1Encoder)
					{
						case (long)ModuleXXX.Channel1Encoder.Encoder_init_SinCos:	
							setChannelSettingsToValue(paraAxis.AxisParaID((uint)ParameterList.ENC_CH1_Settings), 1, sdRotative_radioButton.Checked?0:1);
							break;
						case (long)ModuleXXX.Channel1Encoder.Encoder_init_SerialDisplacementTransducer:	
							setChannelSettingsToValue(paraAxis.AxisParaID((uint)ParameterList.ENC_CH4_Settings), 1, sdRotative_radioButton.Checked?0:1);
							break;
						default:
							break;
					}
				}


				// The SD panels follow the same rule, placed 38 pixels below panel18.
				Point statusPanelPosition = panel18.Location;
				statusPanelPosition.Y     += 38;

				if(sdRotative_radioButton.Checked)
				{
					sdGear_panel.Location  = statusPanelPosition;
					sdGear_panel.Visible   = true;
					sdLinear_panel.Visible     = false;
				}
				else
				{
					sdLinear_panel.Location  = statusPanelPosition;
					sdLinear_panel.Visible     = true;
					sdGear_panel.Visible  = false;
				}
			}
			catch(Exception ex)
			{
				Service.MessageCollection.AddWarning(ex);
			}		
		}

		private void kalmanRotative_Linear_radioButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				GetParaSet();
				IParaAxis paraAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
			
				//--- set Channel1 linear/rotative in MMI 
				if(paraAxis != null)
				{
					uint paraIDModule = paraAxis.AxisParaID((uint)ParameterList.ENC_CH_Set);		// Module
					// This handler only writes the parameter. No panel is moved or shown.
					long channel1Encoder = paraView.ParaSet.Parameter(paraIDModule)[2].DirectAsInt;

					switch (channel1Encoder)
					{
						case (long)ModuleXXX.Channel1Encoder.Encoder_init_SinCos:	
							setChannelSettingsToValue(paraAxis.AxisParaID((uint)ParameterList.ENC_CH1_Settings), 1, kalmanRotative_radioButton.Checked?0:1);
							break;
						case (long)ModuleXXX.Channel1Encoder.Encoder_init_SerialDisplacementTransducer:	
							setChannelSettingsToValue(paraAxis.AxisParaID((uint)ParameterList.ENC_CH4_Settings), 1, kalmanRotative_radioButton.Checked?0:1);
							break;
						default:
							break;
					}
				}

			}
			catch(Exception ex)
			{
				Service.MessageCollection.AddWarning(ex);
			}		
		}

		private void SSIRotative_Linear_radioButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				GetParaSet();
				IParaAxis paraAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
			
				//--- set Channel1 linear/rotative in MMI 
				if(paraAxis != null)
				{
					uint paraIDModule = paraAxis.AxisParaID((uint)ParameterList.ENC_CH_Set);		// Module
					long channel1Encoder = paraView.ParaSet.Parameter(paraIDModule)[2].DirectAsInt;

					// Only SinCos is handled here, so a serial displacement transducer selection
					// writes nothing.
					switch (channel1Encoder)
					{
						case (long)ModuleXXX.Channel1Encoder.Encoder_init_SinCos:	
							setChannelSettingsToValue(paraAxis.AxisParaID((uint)ParameterList.ENC_CH1_Settings), 1, SSIRotative_radioButton.Checked?0:1);
							break;
						default:
							break;
					}
				}


				// Both SSI panels share a spot 184 pixels to the right of subParaComboBox7, and
				// only one of them is visible at a time.
				Point statusPanelPosition = subParaComboBox7.Location;
				statusPanelPosition.X     += 184;

				if(SSIRotative_radioButton.Checked)
				{
					SSIRotative_panel.Location  = statusPanelPosition;
					SSIRotative_panel.Visible   = true;
					SSILinear_panel.Visible     = false;
				}
				else
				{
					SSILinear_panel.Location  = statusPanelPosition;
					SSIRotative_panel.Visible   = false;
					SSILinear_panel.Visible     = true;
				}
			}
			catch(Exception ex)
			{
				Service.MessageCollection.AddWarning(ex);
			}		
		}
	}
}
