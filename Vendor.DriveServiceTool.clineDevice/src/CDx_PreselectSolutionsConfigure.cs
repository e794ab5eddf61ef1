/*
 * Turns a numeric drive parameter into up to five labelled shortcut buttons on a
 * preselect-solutions view. CheckASTER_button reads the parameter from the IParaSet and compares
 * it with the value seen on the previous call. Only when the value has changed does it pick a
 * fixed list of resource texts for that value. ConfigureButtons shows one button per non-empty
 * text, in order, and gives each the identifier that GetGUID looks up from the same text.
 * OldAsterValue is the only state carried between calls, so CheckASTER_button is meant to be
 * called again and again with the same controls object.
 */
using ALVERO.Controls;
using ALVERO.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Common;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.clineDevice
{
	/// <summary>
	/// Configures the look and behavior of the view and logic control: <see cref="ICDX_PreselectSolutions"/>
	/// </summary>
	public class CDx_PreselectSolutionsConfigure : ICDX_PreselectSolutions
	{

        /// <summary>
        /// Parameter numbers, cast to uint and used as keys into IParaSet.Parameter.
        /// </summary>
        public enum ParameterList
        {
            /// <summary>
            /// CheckASTER_button reads the button-selection value from this parameter.
            /// </summary>
            ASTPR = 151,
            ASTER = 152
        }

        /// <summary>
        /// Names for the values 0 through 23 of the parameter, in declaration order: OFF is 0,
        /// TCT_1 is 1, SCT_1 is 2 and VSCB1 is 23. The switch in CheckASTER_button casts these
        /// names to int, so reordering or inserting members would change which button set each raw
        /// value gets. Values 24 to 37 have no name here and are matched as literal numbers.
        /// </summary>
        public enum ASTER_value
        {
            OFF,
            TCT_1,
            SCT_1,
            SCT_2,
            SCC_2,
            SCB_2,
            SCC_3,
            SCB_3,
            SCP_3,
            SCT_4,
            SCC_4,
            SCB_4,
            PCC_1,
            PCB_1,
            PCP_1,
            PCT_2,
            PCC_2,
            PCB_2,
            PCT_3,
            PCC_3,
            PCB_3,
            VSCT1,
            VSCC1,
            VSCB1
        }

        /// <summary>
        /// Value read on the previous call to CheckASTER_button. It starts at 0, which equals
        /// ASTER_value.OFF, so if the first read is 0 it counts as unchanged and the buttons stay
        /// as they were built.
        /// </summary>
        private int oldAsterValue;
        /// <summary>
        /// Virtual, so a subclass can change where the previous value is kept; CheckASTER_button
        /// reads and writes it only through this property.
        /// </summary>
        public virtual int OldAsterValue
        {
            get { return oldAsterValue; }
            set { oldAsterValue = value; }
        }

        #region ETApresse_panel
		/// <summary>
		/// Empty virtual hook; a derived configurator can override it to adjust the label, and the
		/// base class does nothing.
		/// </summary>
		public virtual void ConfigureLabel( )
		{
		}
        #endregion ETApresse_panel

        #region Control_panel
		/// <summary>
		/// Empty virtual hook for the select-application button; the base class leaves that button
		/// untouched.
		/// </summary>
		public virtual void ConfigureSelectApplicationButton( )
		{

		}
        #endregion Control_panel

        /// <summary>
        /// Brings the five buttons into line with the current parameter value. controls must be a
        /// CDx_PreselectSolutions_Controls. Otherwise the as-cast in each case gives null and
        /// ConfigureButtons throws a NullReferenceException when it sets the first button's
        /// visibility.
        /// </summary>
        public virtual void CheckASTER_button(IParaSet paraSet, object controls)
        {
            // Reads element 0 of parameter ASTPR as a double and converts it. Convert.ToInt32
            // rounds to the nearest integer, with halves going to the even neighbour: 2.4 and 2.5
            // both give 2, and 3.5 gives 4. A value outside the Int32 range throws an
            // OverflowException before any button is touched.
            int Value = Convert.ToInt32(paraSet.Parameter((uint)ParameterList.ASTPR)[0u].DirectAsDouble);

            // Skips all button work while the value stays the same, so the buttons keep whatever
            // state they had until the parameter changes.
            if (Value != OldAsterValue)
            {
                // Each case passes up to five texts in button order, and empty strings hide the
                // rest. Several cases share an identical list. For example, SCT_2, SCC_2 and SCB_2
                // all give fixed-speed table, speed profile, speed limitations and stop ramps.
                switch (Value)
                {
                    // Value 0 passes five empty texts, which hides all five buttons.
                    case (int)ASTER_value.OFF:
                        {
                            ConfigureButtons(controls as CDx_PreselectSolutions_Controls, "", "", "", "", "");
                        }
                        break;
                    // Example: value 1 shows buttons 1 to 3 with scaling of reference, torque
                    // limitations and stop ramps, and hides buttons 4 and 5.
                    case (int)ASTER_value.TCT_1:
                        {
                            ConfigureButtons(controls as CDx_PreselectSolutions_Controls, Resource1.BasicSettings_ScalingOfReference, Resource1.BasicSettings_TorqueLimitations, Resource1.BasicSettings_Stopramps, "", "");
                        }
                        break;
                    case (int)ASTER_value.SCT_1:
                        {
                            ConfigureButtons(controls as CDx_PreselectSolutions_Controls, Resource1.BasicSettings_ScalingOfReference, Resource1.BasicSettings_SpeedProfile, Resource1.BasicSettings_SpeedLimitations, Resource1.BasicSettings_Stopramps, "");
                        }
                        break;
                    case (int)ASTER_value.SCT_2:
                        {
                            ConfigureButtons(controls as CDx_PreselectSolutions_Controls, Resource1.BasicSettings_TableOfFixedSpeeds, Resource1.BasicSettings_SpeedProfile, Resource1.BasicSettings_SpeedLimitations, Resource1.BasicSettings_Stopramps, "");
                        }
                        break;
                    case (int)ASTER_value.SCC_2:
                        {
                            ConfigureButtons(controls as CDx_PreselectSolutions_Controls, Resource1.BasicSettings_TableOfFixedSpeeds, Resource1.BasicSettings_SpeedProfile, Resource1.BasicSettings_SpeedLimitations, Resource1.BasicSettings_Stopramps, "");
                        }
                        break;
                    case (int)ASTER_value.SCB_2:
                        {
                            ConfigureButtons(controls as CDx_PreselectSolutions_Controls, Resource1.BasicSettings_TableOfFixedSpeeds, Resource1.BasicSettings_SpeedProfile, Resource1.BasicSettings_SpeedLimitations, Resource1.BasicSettings_Stopramps, "");

                        }
                        break;
                    case (int)ASTER_value.SCC_3:
                        {
                            ConfigureButtons(controls as CDx_PreselectSolutions_Controls, Resource1.BasicSettings_SpeedProfile, Resource1.BasicSettings_SpeedLimitations, Resource1.BasicSettings_Stopramps, "", "");
                        }
                        break;
                    case (int)ASTER_value.SCB_3:
                        {
                            ConfigureButtons(controls as CDx_PreselectSolutions_Controls, Resource1.BasicSettings_TableOfFixedSpeeds, Resource1.BasicSettings_SpeedLimitations, Resource1.BasicSettings_Stopramps, "", "");
                        }
                        break;
                    case (int)ASTER_value.SCP_3:
                        {
                            ConfigureButtons(controls as CDx_PreselectSolutions_Controls, Resource1.BasicSettings_PLC, Resource1.BasicSettings_SpeedProfile, Resource1.BasicSettings_SpeedLimitations, Resource1.BasicSettings_Stopramps, "");
                        }
                        break;
                    case (int)ASTER_value.SCT_4:
                        {
                            ConfigureButtons(controls as CDx_PreselectSolutions_Controls, Resource1.BasicSettings_PLC, Resource1.BasicSettings_SpeedProfile, Resource1.BasicSettings_SpeedLimitations, Resource1.BasicSettings_Stopramps, "");
                        }
                        break;
                    case (int)ASTER_value.SCC_4:
                        {
                            ConfigureButtons(controls as CDx_PreselectSolutions_Controls, Resource1.BasicSettings_PLC, Resource1.BasicSettings_SpeedProfile, Resource1.BasicSettings_SpeedLimitations, Resource1.BasicSettings_Stopramps, "");
                        }
                        break;
                    case (int)ASTER_value.SCB_4:
                        {
                            ConfigureButtons(controls as CDx_PreselectSolutions_Controls, Resource1.BasicSettings_PLC, Resource1.BasicSettings_SpeedProfile, Resource1.BasicSettings_SpeedLimitations, Resource1.BasicSettings_Stopramps, "");
                        }
                        break;

                    // Values 12 and 13 fill all five buttons: three positioning texts followed by
                    // torque limitations and stop ramps.
                    case (int)ASTER_value.PCC_1:
                        {
                            ConfigureButtons(controls as CDx_PreselectSolutions_Controls, Resource1.BasicSettings_DrivingProfile, Resource1.BasicSettings_HomingMode, Resource1.BasicSettings_LimitSwitch, Resource1.BasicSettings_TorqueLimitations, Resource1.BasicSettings_Stopramps);
                        }
                        break;
                    case (int)ASTER_value.PCB_1:
                        {
                            ConfigureButtons(controls as CDx_PreselectSolutions_Controls, Resource1.BasicSettings_DrivingProfile, Resource1.BasicSettings_HomingMode, Resource1.BasicSettings_LimitSwitch, Resource1.BasicSettings_TorqueLimitations, Resource1.BasicSettings_Stopramps);
                        }
                        break;

                    // The later positioning cases start with the driving set table. PCT_2, PCC_2
                    // and PCB_2 add switching points as a fifth button, while PCP_1, PCT_3, PCC_3
                    // and PCB_3 leave button 5 hidden.
                    case (int)ASTER_value.PCP_1:
                        {
                            ConfigureButtons(controls as CDx_PreselectSolutions_Controls, Resource1.BasicSettings_DrivingSetTable, Resource1.BasicSettings_DrivingProfile, Resource1.BasicSettings_HomingMode, Resource1.BasicSettings_LimitSwitch, "");
                        }
                        break;
                    case (int)ASTER_value.PCT_2:
                        {
                            ConfigureButtons(controls as CDx_PreselectSolutions_Controls, Resource1.BasicSettings_DrivingSetTable, Resource1.BasicSettings_DrivingProfile, Resource1.BasicSettings_HomingMode, Resource1.BasicSettings_LimitSwitch, Resource1.BasicSettings_SwitchingPoints);
                        }
                        break;
                    case (int)ASTER_value.PCC_2:
                        {
                            ConfigureButtons(controls as CDx_PreselectSolutions_Controls, Resource1.BasicSettings_DrivingSetTable, Resource1.BasicSettings_DrivingProfile, Resource1.BasicSettings_HomingMode, Resource1.BasicSettings_LimitSwitch, Resource1.BasicSettings_SwitchingPoints);
                        }
                        break;
                    case (int)ASTER_value.PCB_2:
                        {
                            ConfigureButtons(controls as CDx_PreselectSolutions_Controls, Resource1.BasicSettings_DrivingSetTable, Resource1.BasicSettings_DrivingProfile, Resource1.BasicSettings_HomingMode, Resource1.BasicSettings_LimitSwitch, Resource1.BasicSettings_SwitchingPoints);
                        }
                        break;
                    case (int)ASTER_value.PCT_3:
                        {
                            ConfigureButtons(controls as CDx_PreselectSolutions_Controls, Resource1.BasicSettings_DrivingSetTable, Resource1.BasicSettings_DrivingProfile, Resource1.BasicSettings_HomingMode, Resource1.BasicSettings_LimitSwitch, "");
                        }
                        break;
                    case (int)ASTER_value.PCC_3:
                        {
                            ConfigureButtons(controls as CDx_PreselectSolutions_Controls, Resource1.BasicSettings_DrivingSetTable, Resource1.BasicSettings_DrivingProfile, Resource1.BasicSettings_HomingMode, Resource1.BasicSettings_LimitSwitch, "");
                        }
                        break;
                    case (int)ASTER_value.PCB_3:
                        {
                            ConfigureButtons(controls as CDx_PreselectSolutions_Controls, Resource1.BasicSettings_DrivingSetTable, Resource1.BasicSettings_DrivingProfile, Resource1.BasicSettings_HomingMode, Resource1.BasicSettings_LimitSwitch, "");
                        }
                        break;
                    // Value 21 is the only case that shows the analog target value and fixed-speed
                    // set texts.
                    case (int)ASTER_value.VSCT1:
                        {
                            ConfigureButtons(controls as CDx_PreselectSolutions_Controls, Resource1.BasicSettings_ISA0AnalogTargetValue, Resource1.BasicSettings_CDSFixedSpeeds, Resource1.BasicSettings_SpeedProfile_OpenLoop, Resource1.BasicSettings_TorqueLimitations, Resource1.BasicSettings_Stopramps);
                        }
                        break;

                    case (int)ASTER_value.VSCC1:
                        {
                            ConfigureButtons(controls as CDx_PreselectSolutions_Controls, Resource1.BasicSettings_SpeedProfile_OpenLoop, Resource1.BasicSettings_TorqueLimitations, Resource1.BasicSettings_Stopramps, "", "");
                        }
                        break;

                    case (int)ASTER_value.VSCB1:
                        {
                            ConfigureButtons(controls as CDx_PreselectSolutions_Controls, Resource1.BasicSettings_SpeedProfile, Resource1.BasicSettings_SpeedLimitations_OpenLoop, Resource1.BasicSettings_Stopramps, "", "");
                        }
                        break;

                    // Raw values 24 to 37 have no enum name and reuse the speed-control lists. 24
                    // and 31 give the same buttons as SCT_1. 25, 26, 32 and 33 match SCT_2. 27 to
                    // 29 and 34 to 36 match SCP_3. 30 and 37 match SCC_3.
                    case 24:
                        {
                            ConfigureButtons(controls as CDx_PreselectSolutions_Controls, Resource1.BasicSettings_ScalingOfReference, Resource1.BasicSettings_SpeedProfile, Resource1.BasicSettings_SpeedLimitations, Resource1.BasicSettings_Stopramps, "");
                        }
                        break;
                    // Stacked case labels share one body, so 25 and 26 produce the same buttons.
                    case 25:
                    case 26:
                        {
                            ConfigureButtons(controls as CDx_PreselectSolutions_Controls, Resource1.BasicSettings_TableOfFixedSpeeds, Resource1.BasicSettings_SpeedProfile, Resource1.BasicSettings_SpeedLimitations, Resource1.BasicSettings_Stopramps, "");
                        }
                        break;
                    case 27:
                    case 28:
                    case 29:
                        {
                            ConfigureButtons(controls as CDx_PreselectSolutions_Controls, Resource1.BasicSettings_PLC, Resource1.BasicSettings_SpeedProfile, Resource1.BasicSettings_SpeedLimitations, Resource1.BasicSettings_Stopramps, "");
                        }
                        break;
                    case 30:
                        {
                            ConfigureButtons(controls as CDx_PreselectSolutions_Controls, Resource1.BasicSettings_SpeedProfile, Resource1.BasicSettings_SpeedLimitations, Resource1.BasicSettings_Stopramps, "", "");
                        }
                        break;
                    case 31:
                        {
                            ConfigureButtons(controls as CDx_PreselectSolutions_Controls, Resource1.BasicSettings_ScalingOfReference, Resource1.BasicSettings_SpeedProfile, Resource1.BasicSettings_SpeedLimitations, Resource1.BasicSettings_Stopramps, "");
                        }
                        break;
                    case 32:
                    case 33:
                        {
                            ConfigureButtons(controls as CDx_PreselectSolutions_Controls, Resource1.BasicSettings_TableOfFixedSpeeds, Resource1.BasicSettings_SpeedProfile, Resource1.BasicSettings_SpeedLimitations, Resource1.BasicSettings_Stopramps, "");
                        }
                        break;
                    case 34:
                    case 35:
                    case 36:
                        {
                            ConfigureButtons(controls as CDx_PreselectSolutions_Controls, Resource1.BasicSettings_PLC, Resource1.BasicSettings_SpeedProfile, Resource1.BasicSettings_SpeedLimitations, Resource1.BasicSettings_Stopramps, "");
                        }
                        break;
                    case 37:
                        {
                            ConfigureButtons(controls as CDx_PreselectSolutions_Controls, Resource1.BasicSettings_SpeedProfile, Resource1.BasicSettings_SpeedLimitations, Resource1.BasicSettings_Stopramps, "", "");
                        }
                        break;

                    // Any other value, such as a negative number or 38 and above, leaves the
                    // buttons as they are. The value is still stored below, so if it repeats on
                    // the next call, that call is skipped too.
                    default:
                        break;
                }

            }

            // Stored after every call, whether the value changed or matched a case or not, so the
            // next call compares against this read.
            OldAsterValue = Value;

        }

        /// <summary>
        /// Applies the texts to buttons 1 through 5 in order. A non-empty text makes its button
        /// visible and sets both Text and Guid. An empty text only hides the button, leaving its
        /// earlier Text and Guid in place. A null text does not equal "", so it takes the visible
        /// branch.
        /// </summary>
        private void ConfigureButtons(CDx_PreselectSolutions_Controls controls, string text1, string text2, string text3, string text4, string text5)
        {
            // Each button is handled the same way and independently of the others, so a list with
            // a gap in the middle would hide just that one button.
            if (text1 != "")
            {
                controls.callParaAppli_button1.Visible = true;
                controls.callParaAppli_button1.Text = text1;
                controls.callParaAppli_button1.Guid = GetGUID(text1);
            }
            else
            {
                controls.callParaAppli_button1.Visible = false;
            }
            if (text2 != "")
            {
                controls.callParaAppli_button2.Visible = true;
                controls.callParaAppli_button2.Text = text2;
                controls.callParaAppli_button2.Guid = GetGUID(text2);
            }
            else
            {
                controls.callParaAppli_button2.Visible = false;
            }
            if (text3 != "")
            {
                controls.callParaAppli_button3.Visible = true;
                controls.callParaAppli_button3.Text = text3;
                controls.callParaAppli_button3.Guid = GetGUID(text3);
            }
            else
            {
                controls.callParaAppli_button3.Visible = false;
            }
            if (text4 != "")
            {
                controls.callParaAppli_button4.Visible = true;
                controls.callParaAppli_button4.Text = text4;
                controls.callParaAppli_button4.Guid = GetGUID(text4);
            }
            else
            {
                controls.callParaAppli_button4.Visible = false;
            }
            if (text5 != "")
            {
                controls.callParaAppli_button5.Visible = true;
                controls.callParaAppli_button5.Text = text5;
                controls.callParaAppli_button5.Guid = GetGUID(text5);
            }
            else
            {
                controls.callParaAppli_button5.Visible = false;
            }
        }

        /// <summary>
        /// Maps a button text back to an identifier by comparing it with the resource strings in
        /// order. The first exact, case-sensitive match wins, and a text that matches nothing
        /// returns "". It only works if the texts passed to ConfigureButtons are the same Resource1
        /// strings used here. If two resources ever resolved to the same text, only the earlier
        /// branch could be reached. Some texts share an identifier: the general, speed and torque
        /// limitations texts give one value, and limit switch gives the same value as position
        /// limitations.
        /// </summary>
        private string GetGUID(string buttonText)
        {
            string guid = "";
            // The analog target value and scaling of reference texts map to the same identifier,
            // as do the driving set table and table of fixed speeds.
            if (buttonText == Resource1.BasicSettings_CDSFixedSpeeds)
                guid = "38e2766a-0469-466f-b621-477202d4865f";
            else if (buttonText == Resource1.BasicSettings_ISA0AnalogTargetValue)
                guid = "d5fa73f3-16b1-407f-bbc8-e825e08284b1";
            else if (buttonText == Resource1.BasicSettings_Limitations)
                guid = "5db78e95-0531-46df-90da-ec77734c19e1";
            else if (buttonText == Resource1.BasicSettings_SpeedLimitations)
                guid = "5db78e95-0531-46df-90da-ec77734c19e1";
            else if (buttonText == Resource1.BasicSettings_SpeedLimitations_OpenLoop)
                guid = "0b8ea849-367b-4d61-96fe-0b64f19bdf1c";
            else if (buttonText == Resource1.BasicSettings_TorqueLimitations)
                guid = "5db78e95-0531-46df-90da-ec77734c19e1";
            else if (buttonText == Resource1.BasicSettings_PositionLimitations)
                guid = "a8a79210-6e50-4023-984e-c719297d4d32";
            else if (buttonText == Resource1.BasicSettings_PLC)
                guid = "8a35be0d-4c55-4684-8ed4-2b8edbfca31a";
            else if (buttonText == Resource1.BasicSettings_ScalingOfReference)
                guid = "d5fa73f3-16b1-407f-bbc8-e825e08284b1";
            else if (buttonText == Resource1.BasicSettings_SpeedProfile)
                guid = "8c097cfd-3841-46fc-a83a-4bd24dd4fcca";
            else if (buttonText == Resource1.BasicSettings_SpeedProfile_OpenLoop)
                guid = "5e147b8c-1dc5-4571-ba67-d5278ecff111";
            else if (buttonText == Resource1.BasicSettings_Stopramps)
                guid = "96123cf4-b926-47a0-a5b8-86f4966fb0a3";
            else if (buttonText == Resource1.BasicSettings_TableOfFixedSpeeds)
                guid = "22ae2883-4fe7-4b6f-9ac2-2e8d9b9d96d2";
            else if (buttonText == Resource1.BasicSettings_DrivingProfile)
                guid = "c2283e63-a8d2-4d35-97f1-6bac01bbf322";
            else if (buttonText == Resource1.BasicSettings_HomingMode)
                guid = "d5cb9f2e-b5d3-406e-ab76-ddb8e3dd2768";
            else if (buttonText == Resource1.BasicSettings_LimitSwitch)
                guid = "a8a79210-6e50-4023-984e-c719297d4d32";
            else if (buttonText == Resource1.BasicSettings_DrivingSetTable)
                guid = "22ae2883-4fe7-4b6f-9ac2-2e8d9b9d96d2";
            else if (buttonText == Resource1.BasicSettings_SwitchingPoints)
                guid = "3db35ad2-64d6-48f8-92b5-d3a87d2b1102";

            // ConfigureButtons assigns this result directly to the button's Guid, including the
            // empty string when nothing matched.
            return guid;
        }
		
	}
}
