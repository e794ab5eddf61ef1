/*
 * Shows or hides five application-launch buttons on a preselect-solutions panel and labels them,
 * based on an integer read from parameter 151 of the parameter set. CheckASTER_button reads that
 * value and compares it with the value stored from the previous call. When the value has changed,
 * it either passes a set of button texts to ConfigureButtons or defers to the base class.
 * ConfigureButtons sets each button's visibility and text, and assigns each visible button the
 * GUID string that GetGUID looks up from its text.
 */
using System;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary;
using Vendor.DriveServiceTool.OEM_Resources;

namespace Vendor.DriveServiceTool.clineDevice
{
	/// <summary>
	/// Overrides the base class's button selection only for the values listed in CheckASTER_button;
	/// every other value keeps the inherited behaviour.
	/// </summary>
	public class MELVAVIO_PreselectSolutionsConfigure: CDx_PreselectSolutionsConfigure
	{
		public override void CheckASTER_button (IParaSet paraSet, object controls)
		{
			// Reads element 0 of parameter 151 as a double. Convert.ToInt32 rounds to the nearest
			// integer, with ties going to the even number, so 12.4 and 12.5 both give 12.
			int aster = Convert.ToInt32 (paraSet.Parameter (151u) [0u].DirectAsDouble);
			// The buttons are rewritten only when the value differs from the previous call, so
			// repeated calls with the same value leave the controls as they are.
			if (aster != OldAsterValue) {
				switch (aster) {
				// Values 5, 7, 11, 13, 17 and 20 pass five empty texts, so all five buttons are
				// hidden.
				case 5:
					ConfigureButtons (controls as CDx_PreselectSolutions_Controls, "", "", "", "", "");
					break;
                case 7:
                    ConfigureButtons(controls as CDx_PreselectSolutions_Controls, "", "", "", "", "");
                    break;
                case 11:
                    ConfigureButtons(controls as CDx_PreselectSolutions_Controls, "", "", "", "", "");
                    break;
                case 12:
                    // Example: a value of 12 shows buttons 1 to 3 with the driving profile, homing
                    // mode and limit switch texts, and hides buttons 4 and 5.
                    ConfigureButtons(controls as CDx_PreselectSolutions_Controls, Resource1.BasicSettings_DrivingProfile, Resource1.BasicSettings_HomingMode, Resource1.BasicSettings_LimitSwitch, "", "");
                    break;
                case 13:
                    ConfigureButtons(controls as CDx_PreselectSolutions_Controls, "", "", "", "", "");
                    break;
                case 17:
                    ConfigureButtons(controls as CDx_PreselectSolutions_Controls, "", "", "", "", "");
                    break;
                case 20:
                    ConfigureButtons(controls as CDx_PreselectSolutions_Controls, "", "", "", "", "");
                    break;
                case 23:
                    ConfigureButtons(controls as CDx_PreselectSolutions_Controls, Resource1.BasicSettings_SpeedProfile_OpenLoop, Resource1.BasicSettings_SpeedLimitations_OpenLoop, Resource1.BasicSettings_Stopramps, "", "");
                    break;
                // Any value not listed above falls through to the base class, which configures the
                // controls its own way.
                default:
					base.CheckASTER_button (paraSet, controls);
					break;
				}
			}
			// This is stored even when the value is unchanged, so the next call compares against
			// the most recent read.
			OldAsterValue = aster;
		}

		/// <summary>
		/// Handles each of the five buttons independently. A non-empty text makes the button
		/// visible, sets its Text and sets its Guid from GetGUID. An empty text only hides the
		/// button and leaves its previous Text and Guid in place. The caller's `as` cast yields
		/// null if controls is not a CDx_PreselectSolutions_Controls, and the first member access
		/// here would then throw a NullReferenceException.
		/// </summary>
		private void ConfigureButtons (CDx_PreselectSolutions_Controls controls, string text1, string text2, string text3, string text4, string text5)
		{
			if (text1 != "") {
				controls.callParaAppli_button1.Visible = true;
				controls.callParaAppli_button1.Text = text1;
				controls.callParaAppli_button1.Guid = GetGUID (text1);
			} else {
				controls.callParaAppli_button1.Visible = false;
			}
			if (text2 != "") {
				controls.callParaAppli_button2.Visible = true;
				controls.callParaAppli_button2.Text = text2;
				controls.callParaAppli_button2.Guid = GetGUID (text2);
			} else {
				controls.callParaAppli_button2.Visible = false;
			}
			if (text3 != "") {
				controls.callParaAppli_button3.Visible = true;
				controls.callParaAppli_button3.Text = text3;
				controls.callParaAppli_button3.Guid = GetGUID (text3);
			} else {
				controls.callParaAppli_button3.Visible = false;
			}
			if (text4 != "") {
				controls.callParaAppli_button4.Visible = true;
				controls.callParaAppli_button4.Text =text4;
				controls.callParaAppli_button4.Guid = GetGUID (text4);
			} else {
				controls.callParaAppli_button4.Visible = false;
			}
			if (text5 != "") {
				controls.callParaAppli_button5.Visible = true;
				controls.callParaAppli_button5.Text = text5;
				controls.callParaAppli_button5.Guid = GetGUID (text5);
			} else {
				controls.callParaAppli_button5.Visible = false;
			}
		}

		/// <summary>
		/// Compares the button text with the resource strings in order and returns the GUID string
		/// of the first match. A text that matches none of them returns an empty string. Several
		/// texts map to the same string; for example, Limitations, SpeedLimitations and
		/// TorqueLimitations share one value.
		/// </summary>
		private string GetGUID (string buttonText)
		{
			string GUID = "";
			if (buttonText == Resource1.BasicSettings_CDSFixedSpeeds) {
				GUID = "38e2766a-0469-466f-b621-477202d4865f";
            } else if (buttonText == Resource1.BasicSettings_ISA0AnalogTargetValue)
            {
                GUID = "d5fa73f3-16b1-407f-bbc8-e825e08284b1";
            } else if (buttonText == Resource1.BasicSettings_Limitations)
            {
                GUID = "5db78e95-0531-46df-90da-ec77734c19e1";
            } else if (buttonText == Resource1.BasicSettings_SpeedLimitations)
            {
                GUID = "5db78e95-0531-46df-90da-ec77734c19e1";
            } else if (buttonText == Resource1.BasicSettings_SpeedLimitations_OpenLoop)
            {
                GUID = "0b8ea849-367b-4d61-96fe-0b64f19bdf1c"; }
            else if (buttonText == Resource1.BasicSettings_TorqueLimitations)
            {
                GUID = "5db78e95-0531-46df-90da-ec77734c19e1";
            } else if (buttonText == Resource1.BasicSettings_PositionLimitations)
             {
                GUID = "a8a79210-6e50-4023-984e-c719297d4d32";
             } else if (buttonText == Resource1.BasicSettings_PLC)
            {
                     GUID = "8a35be0d-4c55-4684-8ed4-2b8edbfca31a";
             } else if (buttonText == Resource1.BasicSettings_ScalingOfReference)
            {
                     GUID = "d5fa73f3-16b1-407f-bbc8-e825e08284b1";
             } else if (buttonText == Resource1.BasicSettings_SpeedProfile)
            {
                     GUID = "8c097cfd-3841-46fc-a83a-4bd24dd4fcca";
             } else if (buttonText == Resource1.BasicSettings_SpeedProfile_OpenLoop)
            {
                     GUID = "5e147b8c-1dc5-4571-ba67-d5278ecff111";
             } else if (buttonText == Resource1.BasicSettings_Stopramps)
            {
                    GUID = "96123cf4-b926-47a0-a5b8-86f4966fb0a3";
             } else if (buttonText == Resource1.BasicSettings_TableOfFixedSpeeds)
            {
                    GUID = "22ae2883-4fe7-4b6f-9ac2-2e8d9b9d96d2";
             } else if (buttonText == Resource1.BasicSettings_DrivingProfile)
            {
                GUID = "c2283e63-a8d2-4d35-97f1-6bac01bbf322";
            }
            else if (buttonText == Resource1.BasicSettings_HomingMode)
            {
                GUID = "d5cb9f2e-b5d3-406e-ab76-ddb8e3dd2768";
            }
            else if (buttonText == Resource1.BasicSettings_LimitSwitch)
            {
                GUID = "a8a79210-6e50-4023-984e-c719297d4d32";
            }
            else if (buttonText == Resource1.BasicSettings_DrivingSetTable)
            {
                GUID = "22ae2883-4fe7-4b6f-9ac2-2e8d9b9d96d2";
            } else if (buttonText == Resource1.BasicSettings_SwitchingPoints) 
            {
                GUID = "3db35ad2-64d6-48f8-92b5-d3a87d2b1102";
            }
            // If two resource strings held the same text, only the earlier branch could ever be
            // reached for that text.
            return GUID;
		}
	}
}
