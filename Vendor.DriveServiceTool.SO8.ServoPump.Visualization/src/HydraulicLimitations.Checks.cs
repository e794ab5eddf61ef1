/*
 * Keeps the hydraulic limitations view in step with drive parameters. A timer tick runs three
 * checks in turn. The Q1/Q4 and Kp checks read subindexes 17 and 16 of the HYD_Cfg parameter, and
 * change the layout only when the value differs from the one cached in their "Old" fields. A radio
 * button handler decides whether the pressure or the volume limitation panel is shown and records
 * the selected subject. Errors inside the checks become warnings, while errors reaching the tick
 * are shown to the user.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.SO8.ServoPump.Visualization;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.SO8.ServoPump.Visualization
{
        public partial class HydraulicLimitations : Vendor.DriveServiceTool.ParaApplications.SignedAppli
        {
            /// <summary>
            /// Chooses which Q1/Q4 sub-panel sits inside pressureLimitation_panel, based on the
            /// pressure control mode at HYD_Cfg subindex 17.
            /// </summary>
            private void CheckQ1Q4PressureControl()
            {
                try
                {
                    // Nothing is read or moved while subParaComboBox5 is null.
                    if (this.subParaComboBox5 == null)
                        return;

                    // Both calls come before paraSet is read below.
                    this.GetActualDevice();
                    this.GetParaSet();

                    // Parameter 2840, subindex 17 is Q1Q4PressureControl
                    long q1Q4PressureControl = this.paraSet.Parameter((uint)ParameterList.HYD_Cfg)[17].AsInt;

                    // Panels are rearranged only when the mode changed since the last stored
                    // value, so an unchanged mode leaves the layout untouched on every tick.
                    if (q1Q4PressureControl != this.q1Q4PressureControlOld)
                    {
						// The target spot is 90 pixels right and 35 up from subParaSwitchMulti2,
						// e.g. a switch at (100, 200) gives (190, 165).
						Point newLocation = this.subParaSwitchMulti2.Location;
						newLocation.X += 90;
						newLocation.Y -= 35;
						// Modes 0, 3 and any unlisted value show q1_panel with a transparent
						// label17. Mode 1 shows the separated-parameter panel and mode 2 shows
						// q1Q4_panel, both with a light gray label17. Mode 4 shows test_panel.
						// Each case moves its panel into pressureLimitation_panel and hides the
						// other three.
						switch (q1Q4PressureControl)
						{
							case 0:
								this.q1_panel.Parent = this.pressureLimitation_panel;
								this.q1_panel.Location = newLocation;
								this.q1_panel.Visible = true;
								this.q1Q4separatedPara_panel.Visible = false;
								this.q1Q4_panel.Visible = false;
                                this.test_panel.Visible = false;
                                this.label17.BackColor = Color.Transparent;
                                break;

							case 1:
								this.q1Q4separatedPara_panel.Parent = this.pressureLimitation_panel;
								this.q1Q4separatedPara_panel.Location = newLocation;
								this.q1Q4separatedPara_panel.Visible = true;
								this.q1_panel.Visible = false;
								this.q1Q4_panel.Visible = false;
								this.test_panel.Visible = false;
								this.label17.BackColor = Color.LightGray;
								break;

							case 2:
								this.q1Q4_panel.Parent = this.pressureLimitation_panel;
								this.q1Q4_panel.Location = newLocation;
								this.q1Q4_panel.Visible = true;
								this.q1_panel.Visible = false;
								this.q1Q4separatedPara_panel.Visible = false;
								this.test_panel.Visible = false;
								this.label17.BackColor = Color.LightGray;
								break;

							case 3:
								this.q1_panel.Parent = this.pressureLimitation_panel;
								this.q1_panel.Location = newLocation;
								this.q1_panel.Visible = true;
								this.q1Q4separatedPara_panel.Visible = false;
								this.q1Q4_panel.Visible = false;
								this.test_panel.Visible = false;
                                this.label17.BackColor = Color.Transparent;
								break;

							case 4:
								this.test_panel.Parent = this.pressureLimitation_panel;
								this.test_panel.Location = newLocation;
								this.test_panel.Visible = true;
								this.q1_panel.Visible = false;
								this.q1Q4separatedPara_panel.Visible = false;
								this.q1Q4_panel.Visible = false;
                                this.label17.BackColor = Color.Transparent;
                                break;

							default:
								this.q1_panel.Parent = this.pressureLimitation_panel;
								this.q1_panel.Location = newLocation;
								this.q1_panel.Visible = true;
								this.q1Q4separatedPara_panel.Visible = false;
								this.q1Q4_panel.Visible = false;
								this.test_panel.Visible = false;
                                this.label17.BackColor = Color.Transparent;
								break;
						}
					}
						
                        // If the read above throws, this store is skipped, so the next tick
                        // compares against the old value and tries again.
                        this.q1Q4PressureControlOld = q1Q4PressureControl;
                }
                catch (Exception ex)
                {
                    // Exceptions are logged as warnings here and do not reach the tick's own
                    // catch.
                    BService.Instance.MessageCollection.AddWarning(ex);
                }
            }

			/// <summary>
			/// Sets the Kp unit label from the Kp control type at HYD_Cfg subindex 16.
			/// </summary>
			private void CheckKpValue()
			{
				try
				{
					if (this.kpUnit_label == null)
						return;

					this.GetActualDevice();
					this.GetParaSet();

					long kpControlType = this.paraSet.Parameter((uint)ParameterList.HYD_Cfg)[16].DirectAsInt; // subIndex = 16 is KpControlType
					// The cached value is updated only after the label text is set, so a failed
					// update is retried on a later tick.
					if (kpControlType != this.pressureControlSelectionOld)
					{
						string unitText = "rpm/bar";
						// A value of 1 gives "(l/min)/bar", and any other value, including 0,
						// keeps "rpm/bar".
						if (kpControlType == 1)
						{
							unitText = "(l/min)/bar";
						}
						this.kpUnit_label.Text = unitText;
						this.pressureControlSelectionOld = kpControlType;
					}
				}
				catch (Exception ex)
				{
					BService.Instance.MessageCollection.AddWarning(ex);
				}
			}

			private void settingSelection_radioButton_Click(object sender, EventArgs e)
			{
				try
				{
					// The chosen limitation panel is placed 44 pixels below radioButton_panel.
					Point newLocation = this.radioButton_panel.Location;
					newLocation.Y += 44;

					// Visibility of Panel which contains the limitations for pressure and volume control 
					// depends on the settings radiobutton
					if (this.pressure_RadioButton.Checked == true)
					{
						// Show panel with parameters of pressure limitation
						this.pressureLimitation_panel.Location = newLocation;
						this.pressureLimitation_panel.Visible = true;
						this.volumeLimitaition_panel.Visible = false;
						// selectedSubject is 1 for pressure and 2 for volume. When neither button
						// is checked, both panels are hidden but the value still falls back to 1.
						selectedSubject = 1;
					}
					else if (this.volume_RadioButton.Checked == true)
					{
						// Show panel with parameters of volume limitation
						this.volumeLimitaition_panel.Location = newLocation;
						this.volumeLimitaition_panel.Visible = true;
						this.pressureLimitation_panel.Visible = false;
						selectedSubject = 2;
					}
					else
					{
						this.pressureLimitation_panel.Visible = false;
						this.volumeLimitaition_panel.Visible = false;
						selectedSubject = 1;
					}
				}
				catch (Exception ex)
				{
					BService.Instance.MessageCollection.AddWarning(ex);
				}
			}

			private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // The checks run only when Stop() returns true. The finally block restarts the timer
            // whether or not a check throws, and it does so only if the timer field is still
            // non-null.
            if (this.ActivateAllowedTimer != null &&
                this.ActivateAllowedTimer.Stop() == true)
            {
                try                    
                { 
                    this.CheckPressureSource();

                    this.CheckQ1Q4PressureControl();

					this.CheckKpValue();
				}
				catch (Exception ex)
                {
                    BService.Instance.ShowException(ex, this);
                }
                finally
                {
                    if (this.ActivateAllowedTimer != null)
                        this.ActivateAllowedTimer.Start();
                }
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose, not when called with false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

	}
}
