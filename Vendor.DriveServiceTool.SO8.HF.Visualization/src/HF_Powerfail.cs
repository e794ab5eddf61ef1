/*
 * Serves as a parameter entry mask whose dependent fields are enabled or disabled according to the
 * mode chosen in subParaComboBox1, which is bound to parameter 2940. The constructor taking a
 * group finds the parameter device above it, and init then builds the controls, locates the
 * parameter set and starts a timer controller around the 500 ms WinForms timer. Each tick stops
 * the controller, re-runs ControlSelection and starts it again, so the mask follows mode changes
 * by polling. When paraView1 shuts down, the controller is stopped and the field cleared, which
 * ends the cycle.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;


namespace Vendor.DriveServiceTool.SO8.HF.Visualization
{
	/// <summary>
	/// Zusammenfassung für HF_Powerfail.
	/// </summary>
	public partial class HF_Powerfail : SignedAppli
	{
		#region UserDialog-Aspekte
		/// <summary>
		/// Builds only the controls and identity data: no device, parameter set or timer is set up
		/// here, so ControlSelection is not called from this path.
		/// </summary>
		public HF_Powerfail()
		{
			this.Guid = new Guid("3eb8d61c-9694-442a-92eb-880b2ed2f6f2");
            this.Description = "HF Powerfail entry mask";
            DesignedBy = "Max Beispiel";
            DesignedFor = "ServoOne HF";

            // InitializeComponent assigns the same Guid, description and target values, so a
            // change here needs the matching change there.
            InitializeComponent();
		}

		/// <summary>
		/// ctor
		/// </summary>
		/// <param name="group">das ist eine Parametergruppe</param>
		public HF_Powerfail(IDmObject group):base(group)
		{
			// The as-cast yields null when no IParaDevice lies above the group, and init then
			// throws on paraDevice.SearchFirst.
			paraDevice = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
			init();
		}
		/// <summary>
		/// ctor
		/// </summary>
		/// <param name="args">String[], das object Path entnhält</param>
		public HF_Powerfail(String [] args):this(BService.Instance.Project.ChildAt(args[0]))
		{}
		/// <summary>
		/// Initialisierung
		/// </summary>
		void init()
		{
			// Must come first: paraView1, the combo box and timer_ActivateAllowedChecker are
			// created here and used by every following step.
			InitializeComponent();

			ParaView = paraView1;
			paraView1.ParentControl = this;
			paraView1.AfterShutDown += paraView1_AfterShutDown;

			// Modes 1 to 4 of ControlSelection index this set, so it must be found before the
			// first selection runs.
			this.paraSet = paraDevice.SearchFirst(typeof(IParaSet)) as IParaSet;

			// The call to ControlSelection after Start sets the enabled states at once instead of
			// waiting for the first 500 ms tick.
			ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker,this);  
			ActivateAllowedTimer.Start();
			ControlSelection();
		}
		private void paraView1_AfterShutDown(IParaView view)
		{
			// Clearing the field makes later ticks return early and stops the finally block in the
			// tick handler from restarting the controller.
			if (ActivateAllowedTimer != null)
			{
				ActivateAllowedTimer.Stop();
				ActivateAllowedTimer = null;
			}
		}
		#endregion

		#region Parameter View
		IParaDevice paraDevice;
		IParaSet paraSet;

		/// <summary>
		/// The combo value picks a mode. 0 and any unknown value disable every dependent control,
		/// while 1 to 4 enable them in steps. For example, 1 enables the 2943 field, 3 enables
		/// label4, and only 4 enables the 2946 field.
		/// </summary>
		private void ControlSelection()
		{
			// An unbound combo box leaves every control in its current state.
			if (subParaComboBox1.SubPara == null)
				return;
			// Convert.ToInt32 rounds a double to the nearest integer, ties to even, so 2.5 gives
			// mode 2 and 3.5 gives mode 4.
			switch (Convert.ToInt32(subParaComboBox1.SubPara.DirectAsDouble))
			{
				case 0:
					label19.Enabled = false;
					subParaFullTextBox10.Enabled = false;
					label3.Enabled = false;
					subParaFullTextBox6.Enabled = false;
					label16.Enabled = false;
					subParaValueLabel1.Enabled = false;
					subParaUnitLabel1.Enabled = false;
					subParaFullTextBox3.Enabled = false;
					label2.Enabled = false;
					label15.Enabled = false;
					subParaValueLabel2.Enabled = false;
					subParaUnitLabel2.Enabled = false;
					label4.Enabled = false;
					subParaFullTextBox2.Enabled = false;
					label6.Enabled = false;
					subParaFullTextBox1.Enabled = false;
					label5.Enabled = false;
					subParaFullTextBox4.Enabled = false;
					break;
				case 1:
					label19.Enabled = true;
					subParaFullTextBox10.Enabled = true;
					label3.Enabled = true;
					subParaFullTextBox6.Enabled = true;
					label16.Enabled = true;
					subParaValueLabel1.Enabled = true;
					subParaUnitLabel1.Enabled = true;
					subParaFullTextBox3.Enabled = true;
					label2.Enabled = true;
					label15.Enabled = true;
					// Modes 1 and 2 show sub-parameter 12 of parameter 701 in the second value and
					// unit labels, and modes 3 and 4 show sub-parameter 17. The binding is
					// reassigned on every tick.
					this.subParaValueLabel2.SubPara = paraSet.Parameter(701)[12];
					this.subParaUnitLabel2.SubPara = paraSet.Parameter(701)[12];
					subParaValueLabel2.Enabled = true;
					subParaUnitLabel2.Enabled = true;
					label4.Enabled = false;
					subParaFullTextBox2.Enabled = true;
					label6.Enabled = true;
					// Mode 1 is the only mode that enables the 2943 field with label6.
					subParaFullTextBox1.Enabled = true;
					label5.Enabled = false;
					subParaFullTextBox4.Enabled = false;
					break;
				case 2:
					label19.Enabled = true;
					subParaFullTextBox10.Enabled = true;
					label3.Enabled = true;
					subParaFullTextBox6.Enabled = true;
					label16.Enabled = true;
					subParaValueLabel1.Enabled = true;
					subParaUnitLabel1.Enabled = true;
					subParaFullTextBox3.Enabled = true;
					label2.Enabled = true;
					label15.Enabled = true;
					this.subParaValueLabel2.SubPara = paraSet.Parameter(701)[12];
					this.subParaUnitLabel2.SubPara = paraSet.Parameter(701)[12];
					subParaValueLabel2.Enabled = true;
					subParaUnitLabel2.Enabled = true;
					label4.Enabled = false;
					subParaFullTextBox2.Enabled = true;
					label6.Enabled = false;
					subParaFullTextBox1.Enabled = false;
					label5.Enabled = false;
					subParaFullTextBox4.Enabled = false;
					break;
				case 3:
					label19.Enabled = true;
					subParaFullTextBox10.Enabled = true;
					label3.Enabled = true;
					subParaFullTextBox6.Enabled = true;
					label16.Enabled = true;
					subParaValueLabel1.Enabled = true;
					subParaUnitLabel1.Enabled = true;
					subParaFullTextBox3.Enabled = true;
					label2.Enabled = true;
					label15.Enabled = true;
					this.subParaValueLabel2.SubPara = paraSet.Parameter(701)[17];
					this.subParaUnitLabel2.SubPara = paraSet.Parameter(701)[17];
					subParaValueLabel2.Enabled = true;
					subParaUnitLabel2.Enabled = true;
					label4.Enabled = true;
					subParaFullTextBox2.Enabled = true;
					label6.Enabled = false;
					subParaFullTextBox1.Enabled = false;
					label5.Enabled = false;
					subParaFullTextBox4.Enabled = false;
					break;
				case 4:
					label19.Enabled = true;
					subParaFullTextBox10.Enabled = true;
					label3.Enabled = true;
					subParaFullTextBox6.Enabled = true;
					label16.Enabled = true;
					subParaValueLabel1.Enabled = true;
					subParaUnitLabel1.Enabled = true;
					subParaFullTextBox3.Enabled = true;
					label2.Enabled = true;
					label15.Enabled = true;
					this.subParaValueLabel2.SubPara = paraSet.Parameter(701)[17];
					this.subParaUnitLabel2.SubPara = paraSet.Parameter(701)[17];
					subParaValueLabel2.Enabled = true;
					subParaUnitLabel2.Enabled = true;
					label4.Enabled = true;
					subParaFullTextBox2.Enabled = true;
					label6.Enabled = false;
					subParaFullTextBox1.Enabled = false;
					// Mode 4 alone enables label5 and the 2946 field.
					label5.Enabled = true;
					subParaFullTextBox4.Enabled = true;
					break;
				default:
					label19.Enabled = false;
					subParaFullTextBox10.Enabled = false;
					label3.Enabled = false;
					subParaFullTextBox6.Enabled = false;
					label16.Enabled = false;
					subParaValueLabel1.Enabled = false;
					subParaUnitLabel1.Enabled = false;
					subParaFullTextBox3.Enabled = false;
					label2.Enabled = false;
					label15.Enabled = false;
					subParaValueLabel2.Enabled = false;
					subParaUnitLabel2.Enabled = false;
					label4.Enabled = false;
					subParaFullTextBox2.Enabled = false;
					label6.Enabled = false;
					subParaFullTextBox1.Enabled = false;
					label5.Enabled = false;
					subParaFullTextBox4.Enabled = false;
					break;
			}
		}

		#endregion

		#region Timer-Aspekt
		private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
		{
			if (ActivateAllowedTimer == null)
				return;
			// The selection only runs when Stop returns true. Otherwise the tick returns before
			// the finally block, so the controller is not restarted here.
			if (!ActivateAllowedTimer.Stop())
				return;
			try
			{
				ControlSelection();
			}
			catch (Exception exc)
			{
				// Errors are shown to the user instead of escaping the timer event, and the
				// finally block still restarts polling.
				BService.Instance.ShowException(exc,this);
			}
			finally
			{
				// Checked again so that a controller cleared by paraView1_AfterShutDown is not
				// restarted.
				if (ActivateAllowedTimer != null)
					ActivateAllowedTimer.Start();
			}
		}
		#endregion
	}
}
