/*
 * Provides the entry mask where a user picks which encoder channel feeds an axis and then
 * configures that channel, working on the axis parameters in the ParaSet found from LinkObject.
 * The init method binds the ParaView and clears channel selections that conflict with the current
 * motor connection. It also hooks the combo events and starts a one-second poll that enables or
 * disables the buttons. The single and multi radio buttons switch between the channel-selection
 * panel and a multi-encoder control. The channel combos write the connection parameters, show the
 * matching sub-panels and swap in one encoder control at a time, tracked in controlList. Two
 * button flows load an encoder CSV data set into the device and start encoder initialization,
 * polling its parameter until it reports a result.
 */
using System;
using System.IO;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ImportFilter;
using Vendor.DriveServiceTool.Tools;


namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
	/// <summary>
	/// Entry mask for encoder selection.
	/// </summary>
	public class SOCMX_EncoderSelection : Vendor.DriveServiceTool.ParaApplications.SignedAppli
	{
		#region members

		/// <summary>
		/// Holds every encoder control created at run time and added to panel1. ClearControlList
		/// removes and closes each entry, so any new control must be added here or it stays on the
		/// panel after the next selection.
		/// </summary>
		private ArrayList controlList = new ArrayList();

		/// <summary>
		/// Found by a backward search from the link object in the IDmObject constructor. Read by
		/// CheckEncoderInitializationButtonEnabled for its Online state and its control-menu lock.
		/// </summary>
		private IParaDevice device;
		/// <summary>
		/// Wraps timer_ActivateAllowedChecker. init starts it and each tick rearms it, and shutdown
		/// sets it to null so a pending tick cannot restart it.
		/// </summary>
		private ITimerController ActivateAllowedTimer;
		/// <summary>
		/// Wraps timer_EncoderInitChecker. Only the initialization button starts it, and it is
		/// closed and set to null at shutdown.
		/// </summary>
		private ITimerController encoderInitTimer;

		/// <summary>
		/// Top-left point for the run-time encoder controls. DetermineControlPosition recomputes it
		/// as 10 pixels below panel10's bottom edge.
		/// </summary>
		private Point selectedControlLocation;

		#endregion members

		#region constructors

		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		public SOCMX_EncoderSelection()
		{
			this.Guid = new Guid("dc3feb60-bc4e-45c4-b614-1a89379b163c");
			this.Description = "Mask for encoder selection.";
			
			this.DesignedBy = "Alex Example";
			this.DesignedFor = "ServoOne CM";
			
			// This constructor only builds the controls. It never calls init, so no ParaSet is
			// bound, no combo events are hooked and no timer runs.
			InitializeComponent();
		}
		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		/// <param name="group">The link object.</param>
		public SOCMX_EncoderSelection(IDmObject group) : base(group)
		{
			// The device is looked up before init, because the timer that init starts calls
			// CheckEncoderInitializationButtonEnabled, which reads device.
			device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
			init();
		}
		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		/// <param name="args">A string array containing the device name.</param>
		public SOCMX_EncoderSelection(string[] args) : this(BService.Instance.Project.ChildAt(args[0]))
		{
			
		}
		
		//initialisation
		//--------------
		private void init()
		{
			// The controls must exist before anything below touches them.
			InitializeComponent();
			
			paraView1.ParentControl = this;
			this.ParaView = paraView1;
			// The shutdown handler stops both timers and removes the run-time controls.
			paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);
			// If the channel combo is missing, the mask stays unbound: no events are hooked and no
			// timer is started.
			if (encoderChannel_subParaComboBoxCallback == null) return;
			
			// Binds the ParaSet before the radio button below triggers code that reads parameters.
			GetParaSet();
			DetermineControlPosition();
			
			//Hide all temperature masks. Only one is shown
			channel1Temperature_panel.Visible = false;
			channel3Temperature_panel.Visible = false;
			EC1Temperature_panel.Visible = false;
			EC2Temperature_panel.Visible = false;
			EC3Temperature_panel.Visible = false;
			
			// The button starts unchecked, so this raises singelMultiEncoder_CheckedChanged right
			// away. That runs the validity check and the channel handler before
			// InitEncoderChannelComboBox runs and before the combo events below are hooked.
			singleEncoder_radioButton.Checked = true;
			
			// Writes NONE into the channel selections that conflict with the current motor-control
			// connection.
			InitEncoderChannelComboBox();
			
			encoderChannel_subParaComboBoxCallback.SelectedIndexChangedEvent += new EventHandler(EncoderchannelSubParaComboBoxCallback_SelectedIndexChanged);
			subParaComboBoxCallback1.SelectedIndexChangedEvent += new EventHandler(SubParaComboBoxCallback1_SelectedIndexChanged);
			subParaComboBoxCallback5.SelectedIndexChangedEvent += new EventHandler(SubParaComboBoxCallback5_SelectedIndexChanged);
			
			encoderInitTimer = BService.Instance.GetTimerController(timer_EncoderInitChecker, this);
			ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
			// Only the button poll starts here. The initialization poll waits for its button.
			ActivateAllowedTimer.Start();
		}
		
		//on close
		//--------
		private void paraView1_AfterShutDown(IParaView view)
		{
			// Stopping and nulling the timer makes a tick already queued exit at its null check
			// instead of rearming.
			if (ActivateAllowedTimer != null)
			{
				ActivateAllowedTimer.Stop();
				ActivateAllowedTimer = null;
			}
			if (encoderInitTimer != null)
			{
				// This timer is closed, not only stopped, and both references are dropped so their
				// tick handlers skip the restart.
				encoderInitTimer.Close();
				encoderInitTimer = null;
			}
			// Removes and closes the run-time encoder controls and empties controlList.
			ClearControlList();
		}
		
		//helper functions
		//----------------
		private void GetActualDevice()
		{
			// Repeats the constructor's device search against the current LinkObject.
			device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
		}
		
		private void GetParaSet()
		{
			// Each method that reads or writes parameters calls this first, so ParaView.ParaSet
			// follows the set above the current LinkObject.
			ParaView.ParaSet =LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
		}
		
		private void InitRotativeLinearRadioButtons()
		{
			// Works only when an axis is found above LinkObject. Otherwise nothing is read.
			IParaAxis paraAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
			if (paraAxis != null)
			{
				// AxisParaID turns a ParameterList number, here ENC_CH_Set (3057), into the id
				// this axis uses with ParaSet.Parameter. Every parameter access in the class goes
				// through it.
				uint motorParaID = paraAxis.AxisParaID((uint)ParameterList.ENC_CH_Set);
				long mConMotorAttachment = ParaView.ParaSet.Parameter(motorParaID)[(uint)ENC_CH_Set_indices.MCon].DirectAsInt;
				uint pCon = 0;
				// 6 is CH4, the highest ENC_CH_Set_value, so larger MCon values leave without
				// reading. Only the CH1 and CH4 cases read their channel's IsLinear subindex.
				if (mConMotorAttachment>6) return;
				switch(mConMotorAttachment)
				{
					case (uint)ENC_CH_Set_value.CH1:
						pCon=paraAxis.AxisParaID((uint)ParameterList.ENC_CH1_Settings);
						long isLinearCH1 = ParaView.ParaSet.Parameter(pCon)[(uint)ENC_CH1_Settings_indices.IsLinear].DirectAsInt;
						break;
					case (uint)ENC_CH_Set_value.CH2:
						break;
					case (uint)ENC_CH_Set_value.CH3:
						break;
					case (uint)ENC_CH_Set_value.EC1:
						break;
					case (uint)ENC_CH_Set_value.EC2:
						break;
					case (uint)ENC_CH_Set_value.EC3:
						break;
					case (uint)ENC_CH_Set_value.CH4:
						pCon=paraAxis.AxisParaID((uint)ParameterList.ENC_CH4_Settings);
						long isLinearCH4 = ParaView.ParaSet.Parameter(pCon)[(uint)ENC_CH4_Settings_indices.IsLinear].DirectAsInt;
						break;
				}

			}
		}

		//encoder channel selection
		//-------------------------
		//Set encoder channel drop down menu selection
		private void InitEncoderChannelComboBox()
		{
			// Called once from init to reconcile the channel selections with whatever MCon the
			// drive already holds.
			GetParaSet();
			IParaAxis paraAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
			if (paraAxis != null)
			{

				uint paraElEncoderID = paraAxis.AxisParaID((uint)ParameterList.ENC_CH_Set);
				long mConMotorAttachment = ParaView.ParaSet.Parameter(paraElEncoderID)[(uint)ENC_CH_Set_indices.MCon].DirectAsInt;
				uint ENC_CH1_SettingsId = paraAxis.AxisParaID((uint)ParameterList.ENC_CH1_Settings);
				uint ENC_CH4_SettingsId = paraAxis.AxisParaID((uint)ParameterList.ENC_CH4_Settings);
				// Larger MCon values change nothing, and the CH2 and CH3 cases change nothing
				// either.
				if (mConMotorAttachment>6) return;
				// For example, MCon 3 (EC1) writes NONE (0) to both the CH1 and CH4 Select
				// subindexes. MCon 0 (CH1) clears only CH4, and MCon 6 (CH4) clears only CH1.
				switch(mConMotorAttachment)
				{
					case (uint)ENC_CH_Set_value.CH1:
						setChannelSettingsToValue(ENC_CH4_SettingsId, (uint)ENC_CH4_Settings_indices.Select, (long)ENC_CH4_Settings_value.NONE);
						break;
					case (uint)ENC_CH_Set_value.CH2:
						break;
					case (uint)ENC_CH_Set_value.CH3:
						break;
					case (uint)ENC_CH_Set_value.EC1:
						setChannelSettingsToValue(ENC_CH1_SettingsId, (uint)ENC_CH1_Settings_indices.Select, (long)ENC_CH1_Settings_value.NONE);		
						setChannelSettingsToValue(ENC_CH4_SettingsId, (uint)ENC_CH4_Settings_indices.Select, (long)ENC_CH4_Settings_value.NONE);
						break;
					case (uint)ENC_CH_Set_value.EC2:
						setChannelSettingsToValue(ENC_CH1_SettingsId, (uint)ENC_CH1_Settings_indices.Select, (long)ENC_CH1_Settings_value.NONE);
						setChannelSettingsToValue(ENC_CH4_SettingsId, (uint)ENC_CH4_Settings_indices.Select, (long)ENC_CH4_Settings_value.NONE);
						break;
					case (uint)ENC_CH_Set_value.EC3:
						setChannelSettingsToValue(ENC_CH1_SettingsId, (uint)ENC_CH1_Settings_indices.Select, (long)ENC_CH1_Settings_value.NONE);
						setChannelSettingsToValue(ENC_CH4_SettingsId, (uint)ENC_CH4_Settings_indices.Select, (long)ENC_CH4_Settings_value.NONE);
						break;
					case (uint)ENC_CH_Set_value.CH4:
						setChannelSettingsToValue(ENC_CH1_SettingsId, (uint)ENC_CH1_Settings_indices.Select, (long)ENC_CH1_Settings_value.NONE);
						break;

				}
			}
		}
		
		/// <summary>
		/// Reads the subindex first and writes only when the value differs, so an unchanged value
		/// is never written back. All the NONE assignments in this class go through here.
		/// </summary>
		private void setChannelSettingsToValue(uint parameter, uint subParameter, long value)
		{
			long actParamVal = ParaView.ParaSet.Parameter(parameter)[subParameter].DirectAsInt;
			if (value != actParamVal) 
			{
				ParaView.ParaSet.Parameter(parameter)[subParameter].DirectAsInt = value;
			}
		}
		//detrmine location of individual encoder masks
		private void DetermineControlPosition()
		{
			// Keeps the previous location if the designer panel is missing.
			if (panel10 == null) return;
			selectedControlLocation = panel10.Location;
			// For example, panel10 at (8, 8) with height 200 gives (8, 218).
			selectedControlLocation.Y += panel10.Size.Height+10;		
		}
		
		/// <summary>
		/// Returns true only when SCon, PCon and MCon all name the same channel and that channel's
		/// extra rule holds. CH1 needs CH4 Select at NONE, CH2 and CH3 need both CH1 and CH4 at
		/// NONE, CH4 needs CH1 at NONE, and EC1 to EC3 need nothing more.
		/// </summary>
		private bool CheckValidEncoderSelections()
		{
			bool validSettings = false;
			GetParaSet();
			IParaAxis paraAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
			if (paraAxis != null)
			{
				uint paraElEncID = paraAxis.AxisParaID((uint)ParameterList.ENC_CH_Set);
				long schConnection = ParaView.ParaSet.Parameter(paraElEncID)[(int)ENC_CH_Set_indices.SCon].DirectAsInt;
				long pConConnection = ParaView.ParaSet.Parameter(paraElEncID)[(int)ENC_CH_Set_indices.PCon].DirectAsInt;
				long mConConnection = ParaView.ParaSet.Parameter(paraElEncID)[(int)ENC_CH_Set_indices.MCon].DirectAsInt;
				
				uint paraElEnc1ID = paraAxis.AxisParaID((uint)ParameterList.ENC_CH1_Settings);
				long channel1Connection = ParaView.ParaSet.Parameter(paraElEnc1ID)[(int)ENC_CH1_Settings_indices.Select].DirectAsInt;

				uint paraElEnc4ID = paraAxis.AxisParaID((uint)ParameterList.ENC_CH4_Settings);
				long channel4Connection = ParaView.ParaSet.Parameter(paraElEnc4ID)[(int)ENC_CH1_Settings_indices.Select].DirectAsInt;
				
				// For example, all three connections at 6 (CH4) with CH1 Select at 0 is valid. The
				// same with CH1 Select at 4 is not. With no axis found, the result stays false.
				if (	(schConnection == (long)ENC_CH_Set_value.CH1 && pConConnection == (long)ENC_CH_Set_value.CH1 && mConConnection == (long)ENC_CH_Set_value.CH1 && channel4Connection == (long)ENC_CH4_Settings_value.NONE) ||
				       (schConnection == (long)ENC_CH_Set_value.CH2 && pConConnection == (long)ENC_CH_Set_value.CH2 && mConConnection == (long)ENC_CH_Set_value.CH2 && channel1Connection == (long)ENC_CH1_Settings_value.NONE&& channel4Connection == (long)ENC_CH4_Settings_value.NONE) ||
				       (schConnection == (long)ENC_CH_Set_value.CH3 && pConConnection == (long)ENC_CH_Set_value.CH3 && mConConnection == (long)ENC_CH_Set_value.CH3 && channel1Connection == (long)ENC_CH1_Settings_value.NONE && channel4Connection == (long)ENC_CH4_Settings_value.NONE) ||
				       (schConnection == (long)ENC_CH_Set_value.EC1 && pConConnection == (long)ENC_CH_Set_value.EC1 && mConConnection == (long)ENC_CH_Set_value.EC1) ||
				       (schConnection == (long)ENC_CH_Set_value.EC2 && pConConnection == (long)ENC_CH_Set_value.EC2 && mConConnection == (long)ENC_CH_Set_value.EC2) ||
				       (schConnection == (long)ENC_CH_Set_value.EC3 && pConConnection == (long)ENC_CH_Set_value.EC3 && mConConnection == (long)ENC_CH_Set_value.EC3) ||
				       (schConnection == (long)ENC_CH_Set_value.CH4 && pConConnection == (long)ENC_CH_Set_value.CH4 && mConConnection == (long)ENC_CH_Set_value.CH4 && channel1Connection == (long)ENC_CH1_Settings_value.NONE))
				{
					validSettings = true; 	
				}
			}
			return validSettings;			
		}
		
		//cleanup before closing application mask
		private void ClearControlList()
		{
			// The finally empties the list even when a Close call throws, and the exception then
			// reaches the caller's catch. Each entry is cast to BasicControl before Close.
			try
			{
				//remove the controls from the panel
				foreach(UserControl control in controlList)
				{
					panel1.Controls.Remove(control);
					(control as VisuTools.x2EncoderControls.BasicControl).Close(); 
				}
			}
			finally //clear the arraylist
			{
				controlList.Clear();
			}
		}
		
		//event handlers
		//--------------
		private void singelMultiEncoder_CheckedChanged(object sender, EventArgs e)
		{
			// Both radio buttons share this handler, and a switch raises it for both of them. Only
			// the event from the single button while checked takes the first branch. All others
			// take the multi branch, including the single button's own uncheck event.
			try
			{
				if (singleEncoder_radioButton==null) return;
				
				if(singleEncoder_radioButton.Checked && sender == singleEncoder_radioButton) //single encoder selected show encoder selection settings
				{
					// A mismatched parameter set asks the user whether to force the single-encoder
					// mask.
					if (!CheckValidEncoderSelections())
					{
						OKCancelDialog okCancelDlg = new OKCancelDialog(GeneralRessources.Text.Caption_Caution, Resource1.EncoderValidConstellationCheckText, GeneralRessources.Text.OK, true, GeneralRessources.Text.Cancel, true, Images.Achtung_32x32);
						BService.Instance.MessageCollection.AddInformation("parameter setting doesn't match single encoder mask", Resource1.EncoderValidConstellationCheckText, "CM encoder mask");
						if (okCancelDlg.ShowDialog() == DialogResult.OK) //set to OK button
						{
							motorEncoderSelection_panel.Visible = true;
							label35.Visible = false;
							panel2.BackgroundImage = Resource1.Encoder_E1;
							// Re-runs the channel handler with a null sender, which the handler
							// does not use. This writes PCon and SCon from the combo index and
							// rebuilds the channel controls.
							EncoderchannelSubParaComboBoxCallback_SelectedIndexChanged(null, new EventArgs());
							BService.Instance.MessageCollection.AddInformation("single encoder mask selected", "-", "CM encoder mask");
						}
						else //cancel button set mask to multi encoder
						{
							// Checking the multi button raises this handler again, and that event
							// takes the multi branch below.
							multiEncoder_radioButton.Checked = true;
							BService.Instance.MessageCollection.AddInformation("multi encoder mask selected", "-", "CM encoder mask");
						}
					}
					else
					{
						motorEncoderSelection_panel.Visible = true;
						label35.Visible = false;
						panel2.BackgroundImage = Resource1.Encoder_E1;
						EncoderchannelSubParaComboBoxCallback_SelectedIndexChanged(null, new EventArgs());
						BService.Instance.MessageCollection.AddInformation("single encoder mask selected", "-", "CM encoder mask");
					}
				}
				else //multi encoder selected hide encoder selection settings
				{
					// The channel selection is hidden and label35 is shown. The background image
					// shows two encoders instead of one.
					motorEncoderSelection_panel.Visible = false;
					label35.Visible = true;
					panel2.BackgroundImage = Resource1.Encoder_E1_E2;
					//show only EnDat2.2 application callback
					DetermineControlPosition();
					//cleanup first
					ClearControlList();
					// The multi-encoder control's request to open the parameter grid is routed to
					// OpenParameterGrid_callback.
					VisuTools.x2EncoderControls.BasicControl zeroControl = null;
					zeroControl = new VisuTools.x2EncoderControls.MultiEncoderUser(LinkObject);
					(zeroControl as VisuTools.x2EncoderControls.MultiEncoderUser).OpenParameterGridEvent += new EventHandler(OpenParameterGrid_callback);
					zeroControl.Location = selectedControlLocation;
					panel1.Controls.Add(zeroControl);
					//register to controlList 
					controlList.Add(zeroControl);
				}
			}
			catch(Exception ex)
			{
				// Failures are logged as warnings rather than shown as dialogs.
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}

		//drop down menu encoder channel has changed
		//------------------------------------------
		private void EncoderchannelSubParaComboBoxCallback_SelectedIndexChanged(object sender, EventArgs ea)
		{
			try
			{
				Point pos = panel10.Location;
				// Puts the temperature panel 10 pixels right of panel10 and 41 pixels below its
				// top. For example, panel10 at (8, 8) with width 400 gives (418, 49).
				pos.Offset(new Point(panel10.Width+10, 41));
				// In multi mode no parameter is written and no panel changes.
				if (multiEncoder_radioButton.Checked) return;
				GetParaSet();
				IParaAxis paraAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
				// The index is written as a raw value and matched against ENC_CH_Set_value, so
				// combo item 0 means CH1 and item 6 means CH4.
				int selectedIndex = encoderChannel_subParaComboBoxCallback.SelectedIndex;
				if (paraAxis != null)
				{
					uint paraElEncID = paraAxis.AxisParaID((uint)ParameterList.ENC_CH_Set);
					// The combo itself is bound in InitializeComponent to ENC_CH_Set (3057)
					// subindex 2, MCon. These two writes make the position and speed connections
					// follow it.
					setChannelSettingsToValue(paraElEncID, (uint)ENC_CH_Set_indices.PCon, selectedIndex);
					setChannelSettingsToValue(paraElEncID, (uint)ENC_CH_Set_indices.SCon, selectedIndex);
				}
				uint ENC_CH1_SettingsId=paraAxis.AxisParaID((uint)ParameterList.ENC_CH1_Settings);
				uint ENC_CH4_SettingsId=paraAxis.AxisParaID((uint)ParameterList.ENC_CH4_Settings);
				DetermineControlPosition();
				Point location = encoderChannel_subParaComboBoxCallback.Location;
				location.X -= 8;
				// Channel sub-panels go 8 pixels left of and 24 pixels below the channel combo.
				location.Y += 24;
				//cleanup first
				ClearControlList();
				//creating a new control
				VisuTools.x2EncoderControls.BasicControl basicControl = null;

				// Each case shows one channel panel and at most one temperature panel, clears the
				// selections that conflict with the chosen channel, and either builds an EtherCat
				// control or defers to a channel combo handler. CH2 and CH3 fall to the default
				// case.
				switch (selectedIndex)
				{
					case (int)ENC_CH_Set_value.CH1:
						channel1_panel.Location = location;
						channel1_panel.Visible = true;
						channel2_panel.Visible = false;
						channel3_panel.Visible = false;
						channel4_panel.Visible = false;
						channel1Temperature_panel.Location=pos;
						channel1Temperature_panel.Visible = true;
						channel3Temperature_panel.Visible = false;
						EC1Temperature_panel.Visible = false;
						EC2Temperature_panel.Visible = false;
						EC3Temperature_panel.Visible = false;
						label4.Visible = true;
 						callParaAppli_Button1.Visible = false;
 						setChannelSettingsToValue(ENC_CH4_SettingsId, (uint)ENC_CH4_Settings_indices.Select, (long)ENC_CH4_Settings_value.NONE);
						// SetChannel1EncoderCombination adds its own control, so basicControl
						// stays null and the block after the switch adds nothing.
						SubParaComboBoxCallback1_SelectedIndexChanged(subParaComboBoxCallback1, new EventArgs());						
						break;
					case (int)ENC_CH_Set_value.EC1:
						channel1_panel.Visible = false;
						channel2_panel.Visible = false;
						channel3_panel.Visible = false;
						channel4_panel.Visible = false;
						channel1Temperature_panel.Visible = false;
						channel3Temperature_panel.Visible = false;
						EC1Temperature_panel.Location = pos; 
						EC1Temperature_panel.Visible = true;
						EC2Temperature_panel.Visible = false;
						EC3Temperature_panel.Visible = false;
						label4.Visible = false;
						callParaAppli_Button1.Visible = false;
						// The EtherCat controls are placed and registered after the switch.
						basicControl = new VisuTools.x2EncoderControls.EtherCat1(LinkObject);
						setChannelSettingsToValue(ENC_CH1_SettingsId, (uint)ENC_CH1_Settings_indices.Select, (long)ENC_CH1_Settings_value.NONE);
						setChannelSettingsToValue(ENC_CH4_SettingsId, (uint)ENC_CH4_Settings_indices.Select, (long)ENC_CH4_Settings_value.NONE);
						break;
					case (int)ENC_CH_Set_value.EC2:
						channel1_panel.Visible = false;
						channel2_panel.Visible = false;
						channel3_panel.Visible = false;
						channel4_panel.Visible = false;
						channel1Temperature_panel.Visible = false;
						channel3Temperature_panel.Visible = false;
						EC1Temperature_panel.Visible = false;
						EC2Temperature_panel.Location = pos; 
						EC2Temperature_panel.Visible = true;
						EC3Temperature_panel.Visible = false;
						label4.Visible = false;
						callParaAppli_Button1.Visible = false;
						basicControl = new VisuTools.x2EncoderControls.EtherCat2(LinkObject);
						setChannelSettingsToValue(ENC_CH1_SettingsId, (uint)ENC_CH1_Settings_indices.Select, (long)ENC_CH1_Settings_value.NONE);
						setChannelSettingsToValue(ENC_CH4_SettingsId, (uint)ENC_CH4_Settings_indices.Select, (long)ENC_CH4_Settings_value.NONE);
						break;
					case (int)ENC_CH_Set_value.EC3:
						channel1_panel.Visible = false;
						channel2_panel.Visible = false;
						channel3_panel.Visible = false;
						channel4_panel.Visible = false;
						channel1Temperature_panel.Visible = false;
						channel3Temperature_panel.Visible = false;
						EC1Temperature_panel.Visible = false;
						EC2Temperature_panel.Visible = false;
						EC3Temperature_panel.Location = pos; 
						EC3Temperature_panel.Visible = true;
						label4.Visible = false;
						callParaAppli_Button1.Visible = false;
						basicControl = new VisuTools.x2EncoderControls.EtherCat3(LinkObject);
						setChannelSettingsToValue(ENC_CH1_SettingsId, (uint)ENC_CH1_Settings_indices.Select, (long)ENC_CH1_Settings_value.NONE);
						setChannelSettingsToValue(ENC_CH4_SettingsId, (uint)ENC_CH4_Settings_indices.Select, (long)ENC_CH4_Settings_value.NONE);
						break;
					case (int)ENC_CH_Set_value.CH4:
 						channel4_panel.Location = location;
 						channel4_panel.Visible = true;
 						channel1_panel.Visible = false;
 						channel2_panel.Visible = false;
 						channel3_panel.Visible = false;
 						channel1Temperature_panel.Visible = false;
						channel3Temperature_panel.Visible = false;
						EC1Temperature_panel.Visible = false;
						EC2Temperature_panel.Visible = false;
						EC3Temperature_panel.Visible = false;
 						label4.Visible = true;
 						callParaAppli_Button1.Visible = false;
 						setChannelSettingsToValue(ENC_CH1_SettingsId, (uint)ENC_CH1_Settings_indices.Select, (long)ENC_CH1_Settings_value.NONE);
						// As in the CH1 case, the channel-4 handler builds and registers its own
						// control.
						SubParaComboBoxCallback5_SelectedIndexChanged(subParaComboBoxCallback5, new EventArgs());								
 						break;
					// Shows the channel 1 panel with no temperature panel and builds the channel 1
					// control from its combo. No selection is cleared here.
					default:
						channel1_panel.Location = location;
						channel1_panel.Visible = true;
						channel2_panel.Visible = false;
						channel3_panel.Visible = false;
						channel4_panel.Visible = false;
						channel1Temperature_panel.Visible = false;
						channel3Temperature_panel.Visible = false;
						EC1Temperature_panel.Visible = false;
						EC2Temperature_panel.Visible = false;
						EC3Temperature_panel.Visible = false;
						label4.Visible = true;
						callParaAppli_Button1.Visible = false;
						SubParaComboBoxCallback1_SelectedIndexChanged(subParaComboBoxCallback1, new EventArgs());					
						break;
				}
				// Only the EtherCat cases reach here with a control.
				if (basicControl != null)
				{
					basicControl.Location = selectedControlLocation;
					panel1.Controls.Add(basicControl);
					//register to controlList
					controlList.Add(basicControl);
				}
				// Runs last, once the connection parameters have been written.
				InitRotativeLinearRadioButtons();

			}
			catch(Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}
		
		// setting encoder channel 1
		//--------------------------
		private void SubParaComboBoxCallback1_SelectedIndexChanged(object obj, EventArgs ea)
		{
			// obj must be the combo, because its SelectedIndex is read without a null check. The
			// channel handler passes subParaComboBoxCallback1 for this reason.
			SubParaComboBoxCallback spc = obj as SubParaComboBoxCallback;
			int selectedIndex = spc.SelectedIndex;
			SetChannel1EncoderCombination(selectedIndex);
		}
		
		// setting encoder channel 4 if not selected by encoder control
		//-------------------------------------------------------------
		private void SubParaComboBoxCallback5_SelectedIndexChanged(object obj, EventArgs ea)
		{
			// Same contract as the channel 1 handler, with subParaComboBoxCallback5.
			SubParaComboBoxCallback spc = obj as SubParaComboBoxCallback;
			int selectedIndex = spc.SelectedIndex;
			SetChannel4EncoderCombination(selectedIndex);
		}
		
		/// <summary>
		/// Maps a channel 4 Select value to an encoder control. 10 (Kalman) gets KalmanChannel4, 9
		/// (FluxModel) gets no control, and 0 or any other value gets None.
		/// </summary>
		private void SetChannel4EncoderCombination(int selectedIndex)
		{
			if (subParaComboBoxCallback5 == null) return;
			try
			{
				GetParaSet();
				IParaAxis paraAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
				
				DetermineControlPosition();
				// Parameter callbacks are unregistered before the old control is removed and
				// registered again once the new one is on the panel.
				ParaView.UnregisterAllControlCallbacks(); //only register relevant parameters
				//cleanup first
				ClearControlList();
				//creating a new control
				VisuTools.x2EncoderControls.BasicControl basicControl = null;
				
				switch (selectedIndex)
				{
						case 0: 
							basicControl = new VisuTools.x2EncoderControls.None(LinkObject);
							break;
						case 10:
							basicControl = new VisuTools.x2EncoderControls.KalmanChannel4(LinkObject);
							break;
						case 9:
							// FluxModel adds no control, so the callbacks are registered again
							// here instead of in the block below.
							ParaView.RegisterAllControlCallbacks();
							break;
						default:
							basicControl = new VisuTools.x2EncoderControls.None(LinkObject);
							break;
				}

				if (basicControl !=null)
				{
					basicControl.Location = selectedControlLocation;
					panel1.Controls.Add(basicControl);
					//register relevant parameters back
					ParaView.RegisterAllControlCallbacks();
					//register to controlList 
					controlList.Add(basicControl);
				}
			}
			catch(Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}		


		/// <summary>
		/// Maps a channel 1 Select value to an encoder control, and the cases follow
		/// ENC_CH1_Settings_value. For example, 4 (ENDAT22) gives EndatChannel1, 8 gives
		/// SDENCChannel1 and 15 gives BISSChannel1. Values without a case, such as 1 (TTL), get
		/// None.
		/// </summary>
		private void SetChannel1EncoderCombination(int selectedIndex)
		{
			if (subParaComboBoxCallback1 == null) return;
			try
			{
				GetParaSet();
				IParaAxis paraAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
				
				DetermineControlPosition();
				ParaView.UnregisterAllControlCallbacks(); //only register relevant parameters
				//cleanup first
				ClearControlList();
				//creating a new control
				VisuTools.x2EncoderControls.BasicControl basicControl = null;
				switch (selectedIndex)
				{
					case 0: 
						basicControl = new VisuTools.x2EncoderControls.None(LinkObject);
						break;
					case 4:
						basicControl = new VisuTools.x2EncoderControls.EndatChannel1(LinkObject);
						break;
					case 5:
						basicControl = new VisuTools.x2EncoderControls.SSIChannel1(LinkObject);
						break;
					case (int)ENC_CH1_Settings_value.SDENC:
						basicControl = new VisuTools.x2EncoderControls.SDENCChannel1(LinkObject);
						break;
					case 13:
						basicControl = new VisuTools.x2EncoderControls.TMGWChannel1(LinkObject);
						break;
					case 14:
						basicControl = new VisuTools.x2EncoderControls.PANAChannel1(LinkObject);
						break;
					case 15:
						basicControl = new VisuTools.x2EncoderControls.BISSChannel1(LinkObject);
						break;
					default:
						basicControl = new VisuTools.x2EncoderControls.None(LinkObject);
						break;
				}

				// The default case always creates a control, so the callbacks are always
				// registered again.
				if (basicControl !=null)
				{
					basicControl.Location = selectedControlLocation;
					panel1.Controls.Add(basicControl);
					//register relevant parameters back
					ParaView.RegisterAllControlCallbacks();
					//register to controlList 
					controlList.Add(basicControl);
				}
				// Runs after the new channel control is in place.
				InitRotativeLinearRadioButtons();
			}
			catch(Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}		
		
		/// <summary>
		/// Lets the user pick an encoder CSV data set and runs it on the device as a parameter
		/// macro. It then reports how many parameters changed, with error and warning counts and
		/// texts.
		/// </summary>
		private void selectEncoder_button_Click(object sender, EventArgs e)
		{
			try
			{
				//Error report and warning report to the user, who decides wether to finish action or not.
				StringBuilder ErrorBuilder = new StringBuilder();
				// ErrorsTextWriter and ResultTextWriter collect RelocateToAxis output.
				// WarningsTextWriter collects ExecuteCSV output.
				TextWriter ErrorsTextWriter = new StringWriter(ErrorBuilder);
				StringBuilder WarningBuilder = new StringBuilder();
				TextWriter WarningsTextWriter = new StringWriter(WarningBuilder);
				StringBuilder ResultBuilder = new StringBuilder();
				TextWriter ResultTextWriter = new StringWriter(ResultBuilder);
				int Errors = 0;
				int Warnings = 0;
				
				//Search filtered encoder file
				Form_DataSetSelector Selector=new Form_DataSetSelector();
				Selector._FileExtension="csv";
				Selector._HideFileNameStart="V0021003_"; //filter for version 3.1.8 of drive tool
				// Looks in the encoder data directories for this device's id, and each directory
				// gets an SE subfolder appended below.
				Selector._Directories=BService.Instance.Directories.DirEncoderData(LinkObject.SearchBackward<IParaDevice>().Id);
				for (int i=0; i<Selector._Directories.Length; i++)
				{
					Selector._Directories[i]=System.IO.Path.Combine(Selector._Directories[i], "SE");
					BService.Instance.MessageCollection.AddInformation(string.Format("Searching encoder database in directory: \"{0}\"",Selector._Directories[i]), "", "");
				}
				Selector.DataType=Form_DataSetSelector.DataSetDataType.ENCODER;
				Selector.Scan();
				// Cancelling the selector ends the action with nothing written.
				if (Selector.ShowDialog(FindForm())!=DialogResult.OK)
				{
					return;
				}
			
				//Read from CSV file and execute it as if it was (a) macro.
				CsvBuilder csvBuilder=new CsvBuilder();
				if (Selector._SelectedDataSet!=null)
				{
					csvBuilder.Add(Selector._SelectedDataSet.FullName);

					//Prepare source and target axis
					csvBuilder.RelocateToAxis(LinkObject.SearchBackward<IParaAxis>(), out Errors, out Warnings, ResultTextWriter, ErrorsTextWriter, false);
					if (Errors!=0)
					{
						Cursor=Cursors.Default;
						// The default button is Cancel, so after errors the user must choose OK on
						// purpose to continue.
						if (MessageBox.Show(this, string.Format(Resource1.Text_ErrorsOccuredPreparingCSV, Errors), GeneralRessources.Text.Caption_Question, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)==DialogResult.Cancel)
						{
							return;
						}
					}
					Cursor=Cursors.WaitCursor;
					// Returns the ids of the parameters it changed, and only their count goes into
					// the summary.
					uint[] ChangedParameters=CsvMacroToDevice.ExecuteCSV(csvBuilder.ToArray(), LinkObject.SearchBackward<IParaDevice>(), WarningsTextWriter);
					
					//report warnings and errors
					WarningsTextWriter.Close();
					ErrorsTextWriter.Close();
					string CSVCopyResults=ErrorBuilder.ToString() + WarningBuilder.ToString();
					//Update the warning count, since the (rootsubelement warnings) are  not included in the redirected output.
					Warnings+=WarningBuilder.ToString().Split(new char[]{'\r','\n'}, StringSplitOptions.RemoveEmptyEntries).Length;
					string Summary = string.Format(Resource1.Text_AllParametersCopyResult, ChangedParameters.Length, Errors, Warnings);
					string WarningText="";
					string ErrorText="";
					string CaptionText=Resource1.Text_CopyResult;
					if (Warnings!=0)
					{
						// The warning section shows the error and warning texts together, and the
						// error section shows the relocation result text.
						WarningText+=string.Format("\n{0}: \n{1}",Resource1.Text_Warnings, CSVCopyResults);
					}
					if (Errors!=0)
					{
						ErrorText+=string.Format("\n{0}: \n{1}",Resource1.Text_Errors, ResultBuilder);
					}
			
					Cursor=Cursors.Default;
					// With fewer than two issues a message box is used. Its icon is Information
					// only if no error or warning text was collected. Two or more issues go to a
					// scrollable text viewer.
					if (Warnings+Errors<2)
					{
						MessageBox.Show(this, Summary + "\n" + ErrorText + WarningText, CaptionText,MessageBoxButtons.OK, (CSVCopyResults.Length==0) ? MessageBoxIcon.Information : MessageBoxIcon.Warning);
					}
					else 
					{
						ModalTextViewer msgBox = new ModalTextViewer();
						msgBox.Text = Summary + "\n" + ErrorText + WarningText;
						msgBox.Title = CaptionText;
						msgBox.ShowDialog();
					}
				}
			}
			catch(Exception ex)
			{
				// Resets the wait cursor before showing the exception.
				Cursor=Cursors.Default;
				BService.Instance.ShowException(ex, this);
			}
		}

		private void encoderInitializationStart_button_Click(object sender, EventArgs e)
		{
			try
			{
				GetParaSet();
				IParaAxis paraAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
				if (paraAxis != null)
				{
					uint paraControlWordID = paraAxis.AxisParaID((uint)ParameterList.MPRO_DRVCOM_Init);
					// Writes 2 to subindex 0 of MPRO_DRVCOM_Init and locks the button. The tick
					// handler re-enables it once the parameter reads 0 or 1.
					ParaView.ParaSet.Parameter(paraControlWordID)[0].DirectAsDouble = 2;
					encoderInitializationStart_button.Enabled = false;
					encoderInitTimer.Start();
				}
			}
			catch(Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}
		
		private void encoderInitTimer_Tick(object sender, EventArgs e)
		{
			try
			{
				// The timer is stopped while the parameter is read and restarted only while no
				// result has arrived.
				if (encoderInitTimer != null) encoderInitTimer.Stop();

				IParaAxis paraAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
				if (paraAxis != null)
				{
					uint paraControlWordID = paraAxis.AxisParaID((uint)ParameterList.MPRO_DRVCOM_Init);
					long convStatus = ParaView.ParaSet.Parameter(paraControlWordID)[0].DirectAsInt;
					// 0 shows the success dialog and 1 shows the failure dialog, and both
					// re-enable the button. Any other value polls again after 1000 ms. If no axis
					// is found, the poll stops and the button stays disabled.
					if (convStatus == 0)
					{
						SuccessEvent(sender, new EventArgs());
						encoderInitializationStart_button.Enabled = true;
					}
					else if (convStatus == 1)
					{
						FailEvent(sender, new EventArgs());
						encoderInitializationStart_button.Enabled = true;
					}
					else
					{
						// The null check keeps a tick that runs after shutdown from restarting the
						// poll.
						if (encoderInitTimer != null) encoderInitTimer.Start();
					}
				}
			}
			catch(Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}

		private void SuccessEvent(object obj, EventArgs ea)
		{
			// Modal on the owning form, and the dialog result is not used.
			OKCancelDialog mb = new OKCancelDialog(GeneralRessources.Text.Caption_Note, GeneralRessources.Text.ActionSuccessfully, GeneralRessources.Text.OK, true, GeneralRessources.Text.Cancel, false, Images.CheckGreen_32x32);
			mb.ShowDialog(this.FindForm());
		}
		private void FailEvent(object obj, EventArgs ea)
		{
			OKCancelDialog mb = new OKCancelDialog(GeneralRessources.Text.Caption_Caution, GeneralRessources.Text.ActionNotSuccessfully, GeneralRessources.Text.OK, true, GeneralRessources.Text.Cancel, false, Images.xRed_32x32);
			mb.ShowDialog(this.FindForm());
		}

		private void OpenParameterGrid_callback(object obj, EventArgs ea)
		{
			Cursor = Cursors.WaitCursor;
			try
			{
				// The wait cursor is reset on both paths, so a failure also restores the default
				// cursor.
				base.OpenParameterGrid(base.Group, false, false);
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				BService.Instance.ShowException(ex, this);
			}
			Cursor = Cursors.Default;
		}
		
		//Dependency check
		//----------------
		private void CheckEncoderInitializationButtonEnabled()
		{
			try
			{
				GetParaSet();
				IParaAxis paraAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
				bool isReady = false;
				bool inProgress = false;
				if (paraAxis != null)
				{
					uint paraControlWordID = paraAxis.AxisParaID((uint)ParameterList.MPRO_DRVCOM_ControlWord);
					long ControlWordValue = ParaView.ParaSet.Parameter(paraControlWordID)[0].DirectAsInt;
					
					// Bit 4 is ready and bit 0 is in progress. For example, 16 (0x10) is ready and
					// idle, while 17 (0x11) is ready and busy, which disables both buttons.
					isReady = ((ControlWordValue & (1<<4)) != 0); //bit4 active
					inProgress = ((ControlWordValue & (1<<0)) != 0); //bit0 active	
				}
				// device is cast to IVirtualParaAxis to read ControlMenuLocked. A failed cast or a
				// null device ends up in the catch as a warning.
				bool online = ((BService.Instance.Project).Online && device.Online && !((IVirtualParaAxis)device).ControlMenuLocked && !inProgress);
				encoderInitializationStart_button.Enabled = (online & isReady);
				selectEncoder_button.Enabled = (!inProgress);

			}
			catch(Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}
		
		/// <summary>
		/// When Stop reports false, the tick does nothing and does not rearm. The finally restarts
		/// the poll unless shutdown has already dropped the timer.
		/// </summary>
		private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
		{
			if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop()) return;
			try
			{
				CheckEncoderInitializationButtonEnabled();
				
			}
			catch(Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
			finally
			{
				if (ActivateAllowedTimer != null) ActivateAllowedTimer.Start();
			}
		}
		
		#endregion constructors

		#region Windows Form Designer generated code
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Disposes the designer component container, which owns both timers.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the designer controls and binds each parameter control through IdPara and
		/// IdSubPara. For example, subParaComboBoxCallback1 is bound to 2848 subindex 0 and
		/// subParaComboBoxCallback5 to 2884 subindex 0. Both timers tick every 1000 ms. It also
		/// assigns Guid, Description and the design fields again.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SOCMX_EncoderSelection));
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.EC3Temperature_panel = new System.Windows.Forms.Panel();
			this.subParaFullTextBox54 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.subParaFullTextBox53 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.subParaIntroductionLabel9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
			this.subParaIntroductionLabel10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
			this.EC2Temperature_panel = new System.Windows.Forms.Panel();
			this.subParaFullTextBox52 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.subParaFullTextBox51 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.subParaIntroductionLabel7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
			this.subParaIntroductionLabel8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
			this.EC1Temperature_panel = new System.Windows.Forms.Panel();
			this.subParaFullTextBox50 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.subParaFullTextBox49 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.subParaIntroductionLabel5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
			this.subParaIntroductionLabel6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
			this.channel3Temperature_panel = new System.Windows.Forms.Panel();
			this.subParaFullTextBox48 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.subParaFullTextBox47 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.subParaIntroductionLabel3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
			this.subParaIntroductionLabel4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
			this.channel1Temperature_panel = new System.Windows.Forms.Panel();
			this.subParaIntroductionLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
			this.subParaIntroductionLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
			this.subParaFullTextBox46 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.subParaFullTextBox45 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.panel10 = new System.Windows.Forms.Panel();
			this.selectEncoder_button = new System.Windows.Forms.Button();
			this.callParaAppli_Button4 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.encoderInitializationStart_button = new System.Windows.Forms.Button();
			this.label35 = new System.Windows.Forms.Label();
			this.panel5 = new System.Windows.Forms.Panel();
			this.multiEncoder_radioButton = new System.Windows.Forms.RadioButton();
			this.singleEncoder_radioButton = new System.Windows.Forms.RadioButton();
			this.motorEncoderSelection_panel = new System.Windows.Forms.Panel();
			this.channel4_panel = new System.Windows.Forms.Panel();
			this.subParaComboBoxCallback5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBoxCallback();
			this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.encoderChannel_subParaComboBoxCallback = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBoxCallback();
			this.channel2_panel = new System.Windows.Forms.Panel();
			this.subParaComboBoxCallback2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBoxCallback();
			this.channel3_panel = new System.Windows.Forms.Panel();
			this.subParaComboBoxCallback3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBoxCallback();
			this.channel1_panel = new System.Windows.Forms.Panel();
			this.subParaComboBoxCallback1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBoxCallback();
			this.label12 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
			this.timer_EncoderInitChecker = new System.Windows.Forms.Timer(this.components);
			this.panel1.SuspendLayout();
			this.EC3Temperature_panel.SuspendLayout();
			this.EC2Temperature_panel.SuspendLayout();
			this.EC1Temperature_panel.SuspendLayout();
			this.channel3Temperature_panel.SuspendLayout();
			this.channel1Temperature_panel.SuspendLayout();
			this.panel10.SuspendLayout();
			this.panel5.SuspendLayout();
			this.motorEncoderSelection_panel.SuspendLayout();
			this.channel4_panel.SuspendLayout();
			this.channel2_panel.SuspendLayout();
			this.channel3_panel.SuspendLayout();
			this.channel1_panel.SuspendLayout();
			this.SuspendLayout();
			//
			// paraView1
			//
			this.paraView1.BackColor = System.Drawing.Color.Red;
			this.paraView1.LinkObject = null;
			resources.ApplyResources(this.paraView1, "paraView1");
			this.paraView1.Name = "paraView1";
			//
			// panel1
			//
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Controls.Add(this.EC3Temperature_panel);
			this.panel1.Controls.Add(this.EC2Temperature_panel);
			this.panel1.Controls.Add(this.EC1Temperature_panel);
			this.panel1.Controls.Add(this.channel3Temperature_panel);
			this.panel1.Controls.Add(this.channel1Temperature_panel);
			this.panel1.Controls.Add(this.panel10);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Name = "panel1";
			//
			// EC3Temperature_panel
			//
			this.EC3Temperature_panel.Controls.Add(this.subParaFullTextBox54);
			this.EC3Temperature_panel.Controls.Add(this.subParaFullTextBox53);
			this.EC3Temperature_panel.Controls.Add(this.subParaIntroductionLabel9);
			this.EC3Temperature_panel.Controls.Add(this.subParaIntroductionLabel10);
			resources.ApplyResources(this.EC3Temperature_panel, "EC3Temperature_panel");
			this.EC3Temperature_panel.Name = "EC3Temperature_panel";
			//
			// subParaFullTextBox54
			//
			this.subParaFullTextBox54.F1Enable = true;
			this.subParaFullTextBox54.IdPara = "804";
			this.subParaFullTextBox54.IdSubPara = "16";
			this.subParaFullTextBox54.IsAutoTestModeActive = false;
			resources.ApplyResources(this.subParaFullTextBox54, "subParaFullTextBox54");
			this.subParaFullTextBox54.Name = "subParaFullTextBox54";
			this.subParaFullTextBox54.ParameterChangesDetectionEnabled = true;
			//
			// subParaFullTextBox54.TextBox
			//
			this.subParaFullTextBox54.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox54.TextBox.Dock")));
			this.subParaFullTextBox54.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox54.TextBox.Location")));
			this.subParaFullTextBox54.TextBox.Name = "textBox1";
			this.subParaFullTextBox54.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox54.TextBox.Size")));
			this.subParaFullTextBox54.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox54.TextBox.TabIndex")));
			this.subParaFullTextBox54.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox54.TextBox.TextAlign")));
			this.subParaFullTextBox54.Timer_Enabled = false;
			this.subParaFullTextBox54.ToolTipEnable = true;
			//
			// subParaFullTextBox53
			//
			this.subParaFullTextBox53.F1Enable = true;
			this.subParaFullTextBox53.IdPara = "804";
			this.subParaFullTextBox53.IdSubPara = "15";
			this.subParaFullTextBox53.IsAutoTestModeActive = false;
			resources.ApplyResources(this.subParaFullTextBox53, "subParaFullTextBox53");
			this.subParaFullTextBox53.Name = "subParaFullTextBox53";
			this.subParaFullTextBox53.ParameterChangesDetectionEnabled = true;
			//
			// subParaFullTextBox53.TextBox
			//
			this.subParaFullTextBox53.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox53.TextBox.Dock")));
			this.subParaFullTextBox53.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox53.TextBox.Location")));
			this.subParaFullTextBox53.TextBox.Name = "textBox1";
			this.subParaFullTextBox53.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox53.TextBox.Size")));
			this.subParaFullTextBox53.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox53.TextBox.TabIndex")));
			this.subParaFullTextBox53.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox53.TextBox.TextAlign")));
			this.subParaFullTextBox53.Timer_Enabled = false;
			this.subParaFullTextBox53.ToolTipEnable = true;
			//
			// subParaIntroductionLabel9
			//
			this.subParaIntroductionLabel9.AutoEllipsis = true;
			this.subParaIntroductionLabel9.F1Enable = true;
			this.subParaIntroductionLabel9.IdPara = "804";
			this.subParaIntroductionLabel9.IdSubPara = "16";
			this.subParaIntroductionLabel9.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel9.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel9.Label.Dock")));
			this.subParaIntroductionLabel9.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel9.Label.ImeMode")));
			this.subParaIntroductionLabel9.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel9.Label.Location")));
			this.subParaIntroductionLabel9.Label.Name = "label1";
			this.subParaIntroductionLabel9.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel9.Label.Size")));
			this.subParaIntroductionLabel9.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel9.Label.TabIndex")));
			this.subParaIntroductionLabel9.Label.Text = resources.GetString("subParaIntroductionLabel9.Label.Text");
			this.subParaIntroductionLabel9.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel9.Label.TextAlign")));
			resources.ApplyResources(this.subParaIntroductionLabel9, "subParaIntroductionLabel9");
			this.subParaIntroductionLabel9.Name = "subParaIntroductionLabel9";
			this.subParaIntroductionLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.subParaIntroductionLabel9.ToolTipEnable = true;
			//
			// subParaIntroductionLabel10
			//
			this.subParaIntroductionLabel10.AutoEllipsis = true;
			this.subParaIntroductionLabel10.F1Enable = true;
			this.subParaIntroductionLabel10.IdPara = "804";
			this.subParaIntroductionLabel10.IdSubPara = "15";
			this.subParaIntroductionLabel10.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel10.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel10.Label.Dock")));
			this.subParaIntroductionLabel10.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel10.Label.ImeMode")));
			this.subParaIntroductionLabel10.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel10.Label.Location")));
			this.subParaIntroductionLabel10.Label.Name = "label1";
			this.subParaIntroductionLabel10.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel10.Label.Size")));
			this.subParaIntroductionLabel10.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel10.Label.TabIndex")));
			this.subParaIntroductionLabel10.Label.Text = resources.GetString("subParaIntroductionLabel10.Label.Text");
			this.subParaIntroductionLabel10.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel10.Label.TextAlign")));
			resources.ApplyResources(this.subParaIntroductionLabel10, "subParaIntroductionLabel10");
			this.subParaIntroductionLabel10.Name = "subParaIntroductionLabel10";
			this.subParaIntroductionLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.subParaIntroductionLabel10.ToolTipEnable = true;
			//
			// EC2Temperature_panel
			//
			this.EC2Temperature_panel.Controls.Add(this.subParaFullTextBox52);
			this.EC2Temperature_panel.Controls.Add(this.subParaFullTextBox51);
			this.EC2Temperature_panel.Controls.Add(this.subParaIntroductionLabel7);
			this.EC2Temperature_panel.Controls.Add(this.subParaIntroductionLabel8);
			resources.ApplyResources(this.EC2Temperature_panel, "EC2Temperature_panel");
			this.EC2Temperature_panel.Name = "EC2Temperature_panel";
			//
			// subParaFullTextBox52
			//
			this.subParaFullTextBox52.F1Enable = true;
			this.subParaFullTextBox52.IdPara = "802";
			this.subParaFullTextBox52.IdSubPara = "16";
			this.subParaFullTextBox52.IsAutoTestModeActive = false;
			resources.ApplyResources(this.subParaFullTextBox52, "subParaFullTextBox52");
			this.subParaFullTextBox52.Name = "subParaFullTextBox52";
			this.subParaFullTextBox52.ParameterChangesDetectionEnabled = true;
			//
			// subParaFullTextBox52.TextBox
			//
			this.subParaFullTextBox52.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox52.TextBox.Dock")));
			this.subParaFullTextBox52.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox52.TextBox.Location")));
			this.subParaFullTextBox52.TextBox.Name = "textBox1";
			this.subParaFullTextBox52.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox52.TextBox.Size")));
			this.subParaFullTextBox52.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox52.TextBox.TabIndex")));
			this.subParaFullTextBox52.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox52.TextBox.TextAlign")));
			this.subParaFullTextBox52.Timer_Enabled = false;
			this.subParaFullTextBox52.ToolTipEnable = true;
			//
			// subParaFullTextBox51
			//
			this.subParaFullTextBox51.F1Enable = true;
			this.subParaFullTextBox51.IdPara = "802";
			this.subParaFullTextBox51.IdSubPara = "15";
			this.subParaFullTextBox51.IsAutoTestModeActive = false;
			resources.ApplyResources(this.subParaFullTextBox51, "subParaFullTextBox51");
			this.subParaFullTextBox51.Name = "subParaFullTextBox51";
			this.subParaFullTextBox51.ParameterChangesDetectionEnabled = true;
			//
			// subParaFullTextBox51.TextBox
			//
			this.subParaFullTextBox51.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox51.TextBox.Dock")));
			this.subParaFullTextBox51.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox51.TextBox.Location")));
			this.subParaFullTextBox51.TextBox.Name = "textBox1";
			this.subParaFullTextBox51.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox51.TextBox.Size")));
			this.subParaFullTextBox51.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox51.TextBox.TabIndex")));
			this.subParaFullTextBox51.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox51.TextBox.TextAlign")));
			this.subParaFullTextBox51.Timer_Enabled = false;
			this.subParaFullTextBox51.ToolTipEnable = true;
			//
			// subParaIntroductionLabel7
			//
			this.subParaIntroductionLabel7.AutoEllipsis = true;
			this.subParaIntroductionLabel7.F1Enable = true;
			this.subParaIntroductionLabel7.IdPara = "802";
			this.subParaIntroductionLabel7.IdSubPara = "16";
			this.subParaIntroductionLabel7.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel7.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel7.Label.Dock")));
			this.subParaIntroductionLabel7.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel7.Label.ImeMode")));
			this.subParaIntroductionLabel7.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel7.Label.Location")));
			this.subParaIntroductionLabel7.Label.Name = "label1";
			this.subParaIntroductionLabel7.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel7.Label.Size")));
			this.subParaIntroductionLabel7.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel7.Label.TabIndex")));
			this.subParaIntroductionLabel7.Label.Text = resources.GetString("subParaIntroductionLabel7.Label.Text");
			this.subParaIntroductionLabel7.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel7.Label.TextAlign")));
			resources.ApplyResources(this.subParaIntroductionLabel7, "subParaIntroductionLabel7");
			this.subParaIntroductionLabel7.Name = "subParaIntroductionLabel7";
			this.subParaIntroductionLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.subParaIntroductionLabel7.ToolTipEnable = true;
			//
			// subParaIntroductionLabel8
			//
			this.subParaIntroductionLabel8.AutoEllipsis = true;
			this.subParaIntroductionLabel8.F1Enable = true;
			this.subParaIntroductionLabel8.IdPara = "802";
			this.subParaIntroductionLabel8.IdSubPara = "15";
			this.subParaIntroductionLabel8.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel8.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel8.Label.Dock")));
			this.subParaIntroductionLabel8.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel8.Label.ImeMode")));
			this.subParaIntroductionLabel8.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel8.Label.Location")));
			this.subParaIntroductionLabel8.Label.Name = "label1";
			this.subParaIntroductionLabel8.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel8.Label.Size")));
			this.subParaIntroductionLabel8.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel8.Label.TabIndex")));
			this.subParaIntroductionLabel8.Label.Text = resources.GetString("subParaIntroductionLabel8.Label.Text");
			this.subParaIntroductionLabel8.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel8.Label.TextAlign")));
			resources.ApplyResources(this.subParaIntroductionLabel8, "subParaIntroductionLabel8");
			this.subParaIntroductionLabel8.Name = "subParaIntroductionLabel8";
			this.subParaIntroductionLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.subParaIntroductionLabel8.ToolTipEnable = true;
			//
			// EC1Temperature_panel
			//
			this.EC1Temperature_panel.Controls.Add(this.subParaFullTextBox50);
			this.EC1Temperature_panel.Controls.Add(this.subParaFullTextBox49);
			this.EC1Temperature_panel.Controls.Add(this.subParaIntroductionLabel5);
			this.EC1Temperature_panel.Controls.Add(this.subParaIntroductionLabel6);
			resources.ApplyResources(this.EC1Temperature_panel, "EC1Temperature_panel");
			this.EC1Temperature_panel.Name = "EC1Temperature_panel";
			//
			// subParaFullTextBox50
			//
			this.subParaFullTextBox50.F1Enable = true;
			this.subParaFullTextBox50.IdPara = "800";
			this.subParaFullTextBox50.IdSubPara = "16";
			this.subParaFullTextBox50.IsAutoTestModeActive = false;
			resources.ApplyResources(this.subParaFullTextBox50, "subParaFullTextBox50");
			this.subParaFullTextBox50.Name = "subParaFullTextBox50";
			this.subParaFullTextBox50.ParameterChangesDetectionEnabled = true;
			//
			// subParaFullTextBox50.TextBox
			//
			this.subParaFullTextBox50.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox50.TextBox.Dock")));
			this.subParaFullTextBox50.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox50.TextBox.Location")));
			this.subParaFullTextBox50.TextBox.Name = "textBox1";
			this.subParaFullTextBox50.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox50.TextBox.Size")));
			this.subParaFullTextBox50.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox50.TextBox.TabIndex")));
			this.subParaFullTextBox50.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox50.TextBox.TextAlign")));
			this.subParaFullTextBox50.Timer_Enabled = false;
			this.subParaFullTextBox50.ToolTipEnable = true;
			//
			// subParaFullTextBox49
			//
			this.subParaFullTextBox49.F1Enable = true;
			this.subParaFullTextBox49.IdPara = "800";
			this.subParaFullTextBox49.IdSubPara = "15";
			this.subParaFullTextBox49.IsAutoTestModeActive = false;
			resources.ApplyResources(this.subParaFullTextBox49, "subParaFullTextBox49");
			this.subParaFullTextBox49.Name = "subParaFullTextBox49";
			this.subParaFullTextBox49.ParameterChangesDetectionEnabled = true;
			//
			// subParaFullTextBox49.TextBox
			//
			this.subParaFullTextBox49.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox49.TextBox.Dock")));
			this.subParaFullTextBox49.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox49.TextBox.Location")));
			this.subParaFullTextBox49.TextBox.Name = "textBox1";
			this.subParaFullTextBox49.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox49.TextBox.Size")));
			this.subParaFullTextBox49.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox49.TextBox.TabIndex")));
			this.subParaFullTextBox49.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox49.TextBox.TextAlign")));
			this.subParaFullTextBox49.Timer_Enabled = false;
			this.subParaFullTextBox49.ToolTipEnable = true;
			//
			// subParaIntroductionLabel5
			//
			this.subParaIntroductionLabel5.AutoEllipsis = true;
			this.subParaIntroductionLabel5.F1Enable = true;
			this.subParaIntroductionLabel5.IdPara = "800";
			this.subParaIntroductionLabel5.IdSubPara = "16";
			this.subParaIntroductionLabel5.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel5.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel5.Label.Dock")));
			this.subParaIntroductionLabel5.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel5.Label.ImeMode")));
			this.subParaIntroductionLabel5.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel5.Label.Location")));
			this.subParaIntroductionLabel5.Label.Name = "label1";
			this.subParaIntroductionLabel5.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel5.Label.Size")));
			this.subParaIntroductionLabel5.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel5.Label.TabIndex")));
			this.subParaIntroductionLabel5.Label.Text = resources.GetString("subParaIntroductionLabel5.Label.Text");
			this.subParaIntroductionLabel5.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel5.Label.TextAlign")));
			resources.ApplyResources(this.subParaIntroductionLabel5, "subParaIntroductionLabel5");
			this.subParaIntroductionLabel5.Name = "subParaIntroductionLabel5";
			this.subParaIntroductionLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.subParaIntroductionLabel5.ToolTipEnable = true;
			//
			// subParaIntroductionLabel6
			//
			this.subParaIntroductionLabel6.AutoEllipsis = true;
			this.subParaIntroductionLabel6.F1Enable = true;
			this.subParaIntroductionLabel6.IdPara = "800";
			this.subParaIntroductionLabel6.IdSubPara = "15";
			this.subParaIntroductionLabel6.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel6.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel6.Label.Dock")));
			this.subParaIntroductionLabel6.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel6.Label.ImeMode")));
			this.subParaIntroductionLabel6.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel6.Label.Location")));
			this.subParaIntroductionLabel6.Label.Name = "label1";
			this.subParaIntroductionLabel6.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel6.Label.Size")));
			this.subParaIntroductionLabel6.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel6.Label.TabIndex")));
			this.subParaIntroductionLabel6.Label.Text = resources.GetString("subParaIntroductionLabel6.Label.Text");
			this.subParaIntroductionLabel6.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel6.Label.TextAlign")));
			resources.ApplyResources(this.subParaIntroductionLabel6, "subParaIntroductionLabel6");
			this.subParaIntroductionLabel6.Name = "subParaIntroductionLabel6";
			this.subParaIntroductionLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.subParaIntroductionLabel6.ToolTipEnable = true;
			//
			// channel3Temperature_panel
			//
			this.channel3Temperature_panel.Controls.Add(this.subParaFullTextBox48);
			this.channel3Temperature_panel.Controls.Add(this.subParaFullTextBox47);
			this.channel3Temperature_panel.Controls.Add(this.subParaIntroductionLabel3);
			this.channel3Temperature_panel.Controls.Add(this.subParaIntroductionLabel4);
			resources.ApplyResources(this.channel3Temperature_panel, "channel3Temperature_panel");
			this.channel3Temperature_panel.Name = "channel3Temperature_panel";
			//
			// subParaFullTextBox48
			//
			this.subParaFullTextBox48.F1Enable = true;
			this.subParaFullTextBox48.IdPara = "2874";
			this.subParaFullTextBox48.IdSubPara = "31";
			this.subParaFullTextBox48.IsAutoTestModeActive = false;
			resources.ApplyResources(this.subParaFullTextBox48, "subParaFullTextBox48");
			this.subParaFullTextBox48.Name = "subParaFullTextBox48";
			this.subParaFullTextBox48.ParameterChangesDetectionEnabled = true;
			//
			// subParaFullTextBox48.TextBox
			//
			this.subParaFullTextBox48.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox48.TextBox.Dock")));
			this.subParaFullTextBox48.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox48.TextBox.Location")));
			this.subParaFullTextBox48.TextBox.Name = "textBox1";
			this.subParaFullTextBox48.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox48.TextBox.Size")));
			this.subParaFullTextBox48.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox48.TextBox.TabIndex")));
			this.subParaFullTextBox48.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox48.TextBox.TextAlign")));
			this.subParaFullTextBox48.Timer_Enabled = false;
			this.subParaFullTextBox48.ToolTipEnable = true;
			//
			// subParaFullTextBox47
			//
			this.subParaFullTextBox47.F1Enable = true;
			this.subParaFullTextBox47.IdPara = "2874";
			this.subParaFullTextBox47.IdSubPara = "30";
			this.subParaFullTextBox47.IsAutoTestModeActive = false;
			resources.ApplyResources(this.subParaFullTextBox47, "subParaFullTextBox47");
			this.subParaFullTextBox47.Name = "subParaFullTextBox47";
			this.subParaFullTextBox47.ParameterChangesDetectionEnabled = true;
			//
			// subParaFullTextBox47.TextBox
			//
			this.subParaFullTextBox47.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox47.TextBox.Dock")));
			this.subParaFullTextBox47.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox47.TextBox.Location")));
			this.subParaFullTextBox47.TextBox.Name = "textBox1";
			this.subParaFullTextBox47.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox47.TextBox.Size")));
			this.subParaFullTextBox47.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox47.TextBox.TabIndex")));
			this.subParaFullTextBox47.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox47.TextBox.TextAlign")));
			this.subParaFullTextBox47.Timer_Enabled = false;
			this.subParaFullTextBox47.ToolTipEnable = true;
			//
			// subParaIntroductionLabel3
			//
			this.subParaIntroductionLabel3.AutoEllipsis = true;
			this.subParaIntroductionLabel3.F1Enable = true;
			this.subParaIntroductionLabel3.IdPara = "2874";
			this.subParaIntroductionLabel3.IdSubPara = "31";
			this.subParaIntroductionLabel3.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel3.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel3.Label.Dock")));
			this.subParaIntroductionLabel3.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel3.Label.ImeMode")));
			this.subParaIntroductionLabel3.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel3.Label.Location")));
			this.subParaIntroductionLabel3.Label.Name = "label1";
			this.subParaIntroductionLabel3.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel3.Label.Size")));
			this.subParaIntroductionLabel3.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel3.Label.TabIndex")));
			this.subParaIntroductionLabel3.Label.Text = resources.GetString("subParaIntroductionLabel3.Label.Text");
			this.subParaIntroductionLabel3.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel3.Label.TextAlign")));
			resources.ApplyResources(this.subParaIntroductionLabel3, "subParaIntroductionLabel3");
			this.subParaIntroductionLabel3.Name = "subParaIntroductionLabel3";
			this.subParaIntroductionLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.subParaIntroductionLabel3.ToolTipEnable = true;
			//
			// subParaIntroductionLabel4
			//
			this.subParaIntroductionLabel4.AutoEllipsis = true;
			this.subParaIntroductionLabel4.F1Enable = true;
			this.subParaIntroductionLabel4.IdPara = "2874";
			this.subParaIntroductionLabel4.IdSubPara = "30";
			this.subParaIntroductionLabel4.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel4.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel4.Label.Dock")));
			this.subParaIntroductionLabel4.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel4.Label.ImeMode")));
			this.subParaIntroductionLabel4.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel4.Label.Location")));
			this.subParaIntroductionLabel4.Label.Name = "label1";
			this.subParaIntroductionLabel4.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel4.Label.Size")));
			this.subParaIntroductionLabel4.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel4.Label.TabIndex")));
			this.subParaIntroductionLabel4.Label.Text = resources.GetString("subParaIntroductionLabel4.Label.Text");
			this.subParaIntroductionLabel4.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel4.Label.TextAlign")));
			resources.ApplyResources(this.subParaIntroductionLabel4, "subParaIntroductionLabel4");
			this.subParaIntroductionLabel4.Name = "subParaIntroductionLabel4";
			this.subParaIntroductionLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.subParaIntroductionLabel4.ToolTipEnable = true;
			//
			// channel1Temperature_panel
			//
			this.channel1Temperature_panel.Controls.Add(this.subParaIntroductionLabel2);
			this.channel1Temperature_panel.Controls.Add(this.subParaIntroductionLabel1);
			this.channel1Temperature_panel.Controls.Add(this.subParaFullTextBox46);
			this.channel1Temperature_panel.Controls.Add(this.subParaFullTextBox45);
			resources.ApplyResources(this.channel1Temperature_panel, "channel1Temperature_panel");
			this.channel1Temperature_panel.Name = "channel1Temperature_panel";
			//
			// subParaIntroductionLabel2
			//
			this.subParaIntroductionLabel2.AutoEllipsis = true;
			this.subParaIntroductionLabel2.F1Enable = true;
			this.subParaIntroductionLabel2.IdPara = "2848";
			this.subParaIntroductionLabel2.IdSubPara = "37";
			this.subParaIntroductionLabel2.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel2.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel2.Label.Dock")));
			this.subParaIntroductionLabel2.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel2.Label.ImeMode")));
			this.subParaIntroductionLabel2.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel2.Label.Location")));
			this.subParaIntroductionLabel2.Label.Name = "label1";
			this.subParaIntroductionLabel2.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel2.Label.Size")));
			this.subParaIntroductionLabel2.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel2.Label.TabIndex")));
			this.subParaIntroductionLabel2.Label.Text = resources.GetString("subParaIntroductionLabel2.Label.Text");
			this.subParaIntroductionLabel2.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel2.Label.TextAlign")));
			resources.ApplyResources(this.subParaIntroductionLabel2, "subParaIntroductionLabel2");
			this.subParaIntroductionLabel2.Name = "subParaIntroductionLabel2";
			this.subParaIntroductionLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.subParaIntroductionLabel2.ToolTipEnable = true;
			//
			// subParaIntroductionLabel1
			//
			this.subParaIntroductionLabel1.AutoEllipsis = true;
			this.subParaIntroductionLabel1.F1Enable = true;
			this.subParaIntroductionLabel1.IdPara = "2848";
			this.subParaIntroductionLabel1.IdSubPara = "36";
			this.subParaIntroductionLabel1.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel1.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel1.Label.Dock")));
			this.subParaIntroductionLabel1.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel1.Label.ImeMode")));
			this.subParaIntroductionLabel1.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel1.Label.Location")));
			this.subParaIntroductionLabel1.Label.Name = "label1";
			this.subParaIntroductionLabel1.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel1.Label.Size")));
			this.subParaIntroductionLabel1.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel1.Label.TabIndex")));
			this.subParaIntroductionLabel1.Label.Text = resources.GetString("subParaIntroductionLabel1.Label.Text");
			this.subParaIntroductionLabel1.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel1.Label.TextAlign")));
			resources.ApplyResources(this.subParaIntroductionLabel1, "subParaIntroductionLabel1");
			this.subParaIntroductionLabel1.Name = "subParaIntroductionLabel1";
			this.subParaIntroductionLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.subParaIntroductionLabel1.ToolTipEnable = true;
			//
			// subParaFullTextBox46
			//
			this.subParaFullTextBox46.F1Enable = true;
			this.subParaFullTextBox46.IdPara = "2848";
			this.subParaFullTextBox46.IdSubPara = "37";
			this.subParaFullTextBox46.IsAutoTestModeActive = false;
			resources.ApplyResources(this.subParaFullTextBox46, "subParaFullTextBox46");
			this.subParaFullTextBox46.Name = "subParaFullTextBox46";
			this.subParaFullTextBox46.ParameterChangesDetectionEnabled = true;
			//
			// subParaFullTextBox46.TextBox
			//
			this.subParaFullTextBox46.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox46.TextBox.Dock")));
			this.subParaFullTextBox46.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox46.TextBox.Location")));
			this.subParaFullTextBox46.TextBox.Name = "textBox1";
			this.subParaFullTextBox46.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox46.TextBox.Size")));
			this.subParaFullTextBox46.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox46.TextBox.TabIndex")));
			this.subParaFullTextBox46.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox46.TextBox.TextAlign")));
			this.subParaFullTextBox46.Timer_Enabled = false;
			this.subParaFullTextBox46.ToolTipEnable = true;
			//
			// subParaFullTextBox45
			//
			this.subParaFullTextBox45.F1Enable = true;
			this.subParaFullTextBox45.IdPara = "2848";
			this.subParaFullTextBox45.IdSubPara = "36";
			this.subParaFullTextBox45.IsAutoTestModeActive = false;
			resources.ApplyResources(this.subParaFullTextBox45, "subParaFullTextBox45");
			this.subParaFullTextBox45.Name = "subParaFullTextBox45";
			this.subParaFullTextBox45.ParameterChangesDetectionEnabled = true;
			//
			// subParaFullTextBox45.TextBox
			//
			this.subParaFullTextBox45.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox45.TextBox.Dock")));
			this.subParaFullTextBox45.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox45.TextBox.Location")));
			this.subParaFullTextBox45.TextBox.Name = "textBox1";
			this.subParaFullTextBox45.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox45.TextBox.Size")));
			this.subParaFullTextBox45.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox45.TextBox.TabIndex")));
			this.subParaFullTextBox45.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox45.TextBox.TextAlign")));
			this.subParaFullTextBox45.Timer_Enabled = false;
			this.subParaFullTextBox45.ToolTipEnable = true;
			//
			// panel10
			//
			this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel10.Controls.Add(this.selectEncoder_button);
			this.panel10.Controls.Add(this.callParaAppli_Button4);
			this.panel10.Controls.Add(this.encoderInitializationStart_button);
			this.panel10.Controls.Add(this.label35);
			this.panel10.Controls.Add(this.panel5);
			this.panel10.Controls.Add(this.motorEncoderSelection_panel);
			this.panel10.Controls.Add(this.label2);
			this.panel10.Controls.Add(this.panel2);
			resources.ApplyResources(this.panel10, "panel10");
			this.panel10.Name = "panel10";
			//
			// selectEncoder_button
			//
			this.selectEncoder_button.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.selectEncoder_button, "selectEncoder_button");
			this.selectEncoder_button.Name = "selectEncoder_button";
			this.selectEncoder_button.UseVisualStyleBackColor = false;
			this.selectEncoder_button.Click += new System.EventHandler(this.selectEncoder_button_Click);
			//
			// callParaAppli_Button4
			//
			this.callParaAppli_Button4.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.callParaAppli_Button4, "callParaAppli_Button4");
			this.callParaAppli_Button4.Guid = "4e00f6ae-2a3a-4efb-ad47-145e36304e92";
			this.callParaAppli_Button4.Name = "callParaAppli_Button4";
			//
			// encoderInitializationStart_button
			//
			this.encoderInitializationStart_button.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.encoderInitializationStart_button, "encoderInitializationStart_button");
			this.encoderInitializationStart_button.Name = "encoderInitializationStart_button";
			this.encoderInitializationStart_button.UseVisualStyleBackColor = false;
			this.encoderInitializationStart_button.Click += new System.EventHandler(this.encoderInitializationStart_button_Click);
			//
			// label35
			//
			resources.ApplyResources(this.label35, "label35");
			this.label35.Name = "label35";
			//
			// panel5
			//
			this.panel5.Controls.Add(this.multiEncoder_radioButton);
			this.panel5.Controls.Add(this.singleEncoder_radioButton);
			resources.ApplyResources(this.panel5, "panel5");
			this.panel5.Name = "panel5";
			//
			// multiEncoder_radioButton
			//
			resources.ApplyResources(this.multiEncoder_radioButton, "multiEncoder_radioButton");
			this.multiEncoder_radioButton.Name = "multiEncoder_radioButton";
			this.multiEncoder_radioButton.TabStop = true;
			this.multiEncoder_radioButton.UseVisualStyleBackColor = true;
			this.multiEncoder_radioButton.CheckedChanged += new System.EventHandler(this.singelMultiEncoder_CheckedChanged);
			//
			// singleEncoder_radioButton
			//
			resources.ApplyResources(this.singleEncoder_radioButton, "singleEncoder_radioButton");
			this.singleEncoder_radioButton.Name = "singleEncoder_radioButton";
			this.singleEncoder_radioButton.TabStop = true;
			this.singleEncoder_radioButton.UseVisualStyleBackColor = true;
			this.singleEncoder_radioButton.CheckedChanged += new System.EventHandler(this.singelMultiEncoder_CheckedChanged);
			//
			// motorEncoderSelection_panel
			//
			this.motorEncoderSelection_panel.Controls.Add(this.channel4_panel);
			this.motorEncoderSelection_panel.Controls.Add(this.callParaAppli_Button1);
			this.motorEncoderSelection_panel.Controls.Add(this.encoderChannel_subParaComboBoxCallback);
			this.motorEncoderSelection_panel.Controls.Add(this.channel2_panel);
			this.motorEncoderSelection_panel.Controls.Add(this.channel3_panel);
			this.motorEncoderSelection_panel.Controls.Add(this.channel1_panel);
			this.motorEncoderSelection_panel.Controls.Add(this.label12);
			this.motorEncoderSelection_panel.Controls.Add(this.label4);
			resources.ApplyResources(this.motorEncoderSelection_panel, "motorEncoderSelection_panel");
			this.motorEncoderSelection_panel.Name = "motorEncoderSelection_panel";
			//
			// channel4_panel
			//
			this.channel4_panel.Controls.Add(this.subParaComboBoxCallback5);
			resources.ApplyResources(this.channel4_panel, "channel4_panel");
			this.channel4_panel.Name = "channel4_panel";
			//
			// subParaComboBoxCallback5
			//
			resources.ApplyResources(this.subParaComboBoxCallback5, "subParaComboBoxCallback5");
			//
			// subParaComboBoxCallback5.ComboBox
			//
			this.subParaComboBoxCallback5.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBoxCallback5.ComboBox.Dock")));
			this.subParaComboBoxCallback5.ComboBox.FormattingEnabled = true;
			this.subParaComboBoxCallback5.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBoxCallback5.ComboBox.Location")));
			this.subParaComboBoxCallback5.ComboBox.Name = "comboBox1";
			this.subParaComboBoxCallback5.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBoxCallback5.ComboBox.Size")));
			this.subParaComboBoxCallback5.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBoxCallback5.ComboBox.TabIndex")));
			this.subParaComboBoxCallback5.F1Enable = true;
			this.subParaComboBoxCallback5.IdPara = "2884";
			this.subParaComboBoxCallback5.IdSubPara = "0";
			this.subParaComboBoxCallback5.IsAutoTestModeActive = false;
			this.subParaComboBoxCallback5.Name = "subParaComboBoxCallback5";
			this.subParaComboBoxCallback5.SelectedIndex = 0;
			this.subParaComboBoxCallback5.ToolTipEnable = true;
			//
			// callParaAppli_Button1
			//
			this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
			this.callParaAppli_Button1.Guid = "b1902062-7440-46a7-b1d4-8fc7b5bc63ed";
			this.callParaAppli_Button1.Name = "callParaAppli_Button1";
			//
			// encoderChannel_subParaComboBoxCallback
			//
			resources.ApplyResources(this.encoderChannel_subParaComboBoxCallback, "encoderChannel_subParaComboBoxCallback");
			//
			// encoderChannel_subParaComboBoxCallback.ComboBox
			//
			this.encoderChannel_subParaComboBoxCallback.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("encoderChannel_subParaComboBoxCallback.ComboBox.Dock")));
			this.encoderChannel_subParaComboBoxCallback.ComboBox.FormattingEnabled = true;
			this.encoderChannel_subParaComboBoxCallback.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("encoderChannel_subParaComboBoxCallback.ComboBox.Location")));
			this.encoderChannel_subParaComboBoxCallback.ComboBox.Name = "comboBox1";
			this.encoderChannel_subParaComboBoxCallback.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("encoderChannel_subParaComboBoxCallback.ComboBox.Size")));
			this.encoderChannel_subParaComboBoxCallback.ComboBox.TabIndex = ((int)(resources.GetObject("encoderChannel_subParaComboBoxCallback.ComboBox.TabIndex")));
			this.encoderChannel_subParaComboBoxCallback.F1Enable = true;
			this.encoderChannel_subParaComboBoxCallback.IdPara = "3057";
			this.encoderChannel_subParaComboBoxCallback.IdSubPara = "2";
			this.encoderChannel_subParaComboBoxCallback.IsAutoTestModeActive = false;
			this.encoderChannel_subParaComboBoxCallback.Name = "encoderChannel_subParaComboBoxCallback";
			this.encoderChannel_subParaComboBoxCallback.SelectedIndex = 0;
			this.encoderChannel_subParaComboBoxCallback.ToolTipEnable = true;
			//
			// channel2_panel
			//
			this.channel2_panel.Controls.Add(this.subParaComboBoxCallback2);
			resources.ApplyResources(this.channel2_panel, "channel2_panel");
			this.channel2_panel.Name = "channel2_panel";
			//
			// subParaComboBoxCallback2
			//
			resources.ApplyResources(this.subParaComboBoxCallback2, "subParaComboBoxCallback2");
			//
			// subParaComboBoxCallback2.ComboBox
			//
			this.subParaComboBoxCallback2.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBoxCallback2.ComboBox.Dock")));
			this.subParaComboBoxCallback2.ComboBox.FormattingEnabled = true;
			this.subParaComboBoxCallback2.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBoxCallback2.ComboBox.Location")));
			this.subParaComboBoxCallback2.ComboBox.Name = "comboBox1";
			this.subParaComboBoxCallback2.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBoxCallback2.ComboBox.Size")));
			this.subParaComboBoxCallback2.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBoxCallback2.ComboBox.TabIndex")));
			this.subParaComboBoxCallback2.F1Enable = true;
			this.subParaComboBoxCallback2.IdPara = "2868";
			this.subParaComboBoxCallback2.IdSubPara = "0";
			this.subParaComboBoxCallback2.IsAutoTestModeActive = false;
			this.subParaComboBoxCallback2.Name = "subParaComboBoxCallback2";
			this.subParaComboBoxCallback2.SelectedIndex = 0;
			this.subParaComboBoxCallback2.ToolTipEnable = true;
			//
			// channel3_panel
			//
			this.channel3_panel.Controls.Add(this.subParaComboBoxCallback3);
			resources.ApplyResources(this.channel3_panel, "channel3_panel");
			this.channel3_panel.Name = "channel3_panel";
			//
			// subParaComboBoxCallback3
			//
			resources.ApplyResources(this.subParaComboBoxCallback3, "subParaComboBoxCallback3");
			//
			// subParaComboBoxCallback3.ComboBox
			//
			this.subParaComboBoxCallback3.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBoxCallback3.ComboBox.Dock")));
			this.subParaComboBoxCallback3.ComboBox.FormattingEnabled = true;
			this.subParaComboBoxCallback3.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBoxCallback3.ComboBox.Location")));
			this.subParaComboBoxCallback3.ComboBox.Name = "comboBox1";
			this.subParaComboBoxCallback3.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBoxCallback3.ComboBox.Size")));
			this.subParaComboBoxCallback3.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBoxCallback3.ComboBox.TabIndex")));
			this.subParaComboBoxCallback3.F1Enable = true;
			this.subParaComboBoxCallback3.IdPara = "2874";
			this.subParaComboBoxCallback3.IdSubPara = "0";
			this.subParaComboBoxCallback3.IsAutoTestModeActive = false;
			this.subParaComboBoxCallback3.Name = "subParaComboBoxCallback3";
			this.subParaComboBoxCallback3.SelectedIndex = 0;
			this.subParaComboBoxCallback3.ToolTipEnable = true;
			//
			// channel1_panel
			//
			this.channel1_panel.Controls.Add(this.subParaComboBoxCallback1);
			resources.ApplyResources(this.channel1_panel, "channel1_panel");
			this.channel1_panel.Name = "channel1_panel";
			//
			// subParaComboBoxCallback1
			//
			resources.ApplyResources(this.subParaComboBoxCallback1, "subParaComboBoxCallback1");
			//
			// subParaComboBoxCallback1.ComboBox
			//
			this.subParaComboBoxCallback1.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBoxCallback1.ComboBox.Dock")));
			this.subParaComboBoxCallback1.ComboBox.FormattingEnabled = true;
			this.subParaComboBoxCallback1.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBoxCallback1.ComboBox.Location")));
			this.subParaComboBoxCallback1.ComboBox.Name = "comboBox1";
			this.subParaComboBoxCallback1.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBoxCallback1.ComboBox.Size")));
			this.subParaComboBoxCallback1.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBoxCallback1.ComboBox.TabIndex")));
			this.subParaComboBoxCallback1.F1Enable = true;
			this.subParaComboBoxCallback1.IdPara = "2848";
			this.subParaComboBoxCallback1.IdSubPara = "0";
			this.subParaComboBoxCallback1.IsAutoTestModeActive = false;
			this.subParaComboBoxCallback1.Name = "subParaComboBoxCallback1";
			this.subParaComboBoxCallback1.SelectedIndex = 0;
			this.subParaComboBoxCallback1.ToolTipEnable = true;
			//
			// label12
			//
			resources.ApplyResources(this.label12, "label12");
			this.label12.Name = "label12";
			//
			// label4
			//
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			//
			// label2
			//
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			//
			// panel2
			//
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.Name = "panel2";
			//
			// label1
			//
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			//
			// timer_ActivateAllowedChecker
			//
			this.timer_ActivateAllowedChecker.Interval = 1000;
			this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
			//
			// timer_EncoderInitChecker
			//
			this.timer_EncoderInitChecker.Interval = 1000;
			this.timer_EncoderInitChecker.Tick += new System.EventHandler(this.encoderInitTimer_Tick);
			//
			// SOCMX_EncoderSelection
			//
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.paraView1);
			this.Description = "Encoder selection entry mask for DR361.";
			this.DesignedBy = "Alex Example";
			this.DesignedFor = "DR361";
			this.Guid = new System.Guid("6d2cc4c4-f355-4be3-95dd-f9d2d475e43a");
			this.Name = "SOCMX_EncoderSelection";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.paraView1, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.panel1.ResumeLayout(false);
			this.EC3Temperature_panel.ResumeLayout(false);
			this.EC2Temperature_panel.ResumeLayout(false);
			this.EC1Temperature_panel.ResumeLayout(false);
			this.channel3Temperature_panel.ResumeLayout(false);
			this.channel1Temperature_panel.ResumeLayout(false);
			this.panel10.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			this.motorEncoderSelection_panel.ResumeLayout(false);
			this.motorEncoderSelection_panel.PerformLayout();
			this.channel4_panel.ResumeLayout(false);
			this.channel4_panel.PerformLayout();
			this.channel2_panel.ResumeLayout(false);
			this.channel2_panel.PerformLayout();
			this.channel3_panel.ResumeLayout(false);
			this.channel3_panel.PerformLayout();
			this.channel1_panel.ResumeLayout(false);
			this.channel1_panel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// Becomes this.ParaView in init, and all parameter reads and writes go through its
		/// ParaSet.
		/// </summary>
		private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
		/// <summary>
		/// Hosts the temperature panels, panel10 and every run-time encoder control.
		/// </summary>
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// Ticks every 1000 ms to refresh the button states through
		/// CheckEncoderInitializationButtonEnabled.
		/// </summary>
		private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
		/// <summary>
		/// Ticks every 1000 ms while an encoder initialization is pending.
		/// </summary>
		private System.Windows.Forms.Timer timer_EncoderInitChecker;
		#region Enums
		/// <summary>
		/// Parameter numbers given to AxisParaID. The same numbers appear as IdPara strings in
		/// InitializeComponent, such as 2848 for the channel 1 combo.
		/// </summary>
		public enum ParameterList
		{
			MPRO_DRVCOM_ControlWord = 2251,
			ENC_CH1_Settings = 2848,
			MPRO_DRVCOM_Init = 2257,
			ENC_CH2_Settings = 2868,
			ENC_CH3_Settings = 2874,
			ENC_CH4_Settings = 2884,
			ENC_CH_Set = 3057
		}
		
		/// <summary>
		/// Subindexes of ENC_CH_Set. The channel combo is bound to MCon (2), while PCon and SCon
		/// are written in code.
		/// </summary>
		public enum ENC_CH_Set_indices
		{
			SCon = 0,
			PCon = 1,
			MCon = 2
		}
		/// <summary>
		/// Values of the three ENC_CH_Set connections and, in the same order, the channel combo's
		/// item indexes. 6 is the upper bound checked before the switches on MCon.
		/// </summary>
		public enum ENC_CH_Set_value
		{
			CH1 = 0,
			CH2 = 1,
			CH3 = 2,
			EC1 = 3,
			EC2 = 4,
			EC3 = 5,
			CH4 = 6
		}

		public enum ENC_CH1_Settings_indices
		{
			Select = 0,
			IsLinear = 1,
			AbsEncoder = 2
		}

		/// <summary>
		/// SetChannel1EncoderCombination's cases use these numbers, some through the enum and some
		/// as literals.
		/// </summary>
		public enum ENC_CH1_Settings_value
		{
			NONE = 0,
			TTL = 1,
			SINCOS = 2,
			RESOLVER = 3,
			ENDAT22 = 4,
			SSI = 5,
			notdefined1 = 6,
			MODEL = 7,
			SDENC = 8,
			FluxModel = 9,
			not_used_10 = 10,
			not_used_11 = 11,
			not_used_12 = 12,
			TMGW = 13,
			PANA = 14,
			BISS = 15
		}

		public enum ENC_CH2_Settings_indices
		{
			Select = 0,
			IsLinear = 1,
			AbsEncoder = 2
		}

		public enum ENC_CH2_Settings_value
		{
			NONE = 0,
			TTL = 1,
			SINCOS = 2,
			RES = 3,
		}

		public enum ENC_CH3_Settings_indices
		{
			Select = 0,
			IsLinear = 1,
			AbsEncoder = 2
		}
		public enum ENC_CH3_Settings_value
		{
			NONE = 0,
			notdefined1 = 1,
			notdefined2 = 2,
			notdefined3 = 3,
			notdefined4 = 4,
			notdefined5 = 5,
			HDSL = 6
		}
		public enum ENC_CH4_Settings_indices
		{
			Select = 0,
			IsLinear = 1,
			AbsEncoder = 2
		}
		/// <summary>
		/// Only NONE, FluxModel (9) and Kalman (10) have their own handling in
		/// SetChannel4EncoderCombination.
		/// </summary>
		public enum ENC_CH4_Settings_value
		{
			NONE = 0,
			notdefined1 = 1,
			notdefined2 = 2,
			notdefined3 = 3,
			notdefined4 = 4,
			notdefined5 = 5,
			notdefined6 = 6,
			notdefined7 = 7,
			notdefined8 = 8,
			FluxModel = 9,
			Kalman = 10
		}
		#endregion
		/// <summary>
		/// Bound to parameter 804 subindexes 15 and 16, and positioned and shown only when EC3 is
		/// chosen.
		/// </summary>
		private System.Windows.Forms.Panel EC3Temperature_panel;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox54;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox53;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel subParaIntroductionLabel9;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel subParaIntroductionLabel10;
		/// <summary>
		/// Bound to parameter 802 subindexes 15 and 16, and shown only for EC2.
		/// </summary>
		private System.Windows.Forms.Panel EC2Temperature_panel;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox52;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox51;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel subParaIntroductionLabel7;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel subParaIntroductionLabel8;
		/// <summary>
		/// Bound to parameter 800 subindexes 15 and 16, and shown only for EC1.
		/// </summary>
		private System.Windows.Forms.Panel EC1Temperature_panel;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox50;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox49;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel subParaIntroductionLabel5;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel subParaIntroductionLabel6;
		/// <summary>
		/// Bound to ENC_CH3_Settings (2874) subindexes 30 and 31.
		/// </summary>
		private System.Windows.Forms.Panel channel3Temperature_panel;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox48;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox47;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel subParaIntroductionLabel3;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel subParaIntroductionLabel4;
		/// <summary>
		/// Bound to ENC_CH1_Settings (2848) subindexes 36 and 37, and shown only when the channel
		/// combo selects CH1.
		/// </summary>
		private System.Windows.Forms.Panel channel1Temperature_panel;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel subParaIntroductionLabel2;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel subParaIntroductionLabel1;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox46;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox45;
		/// <summary>
		/// Its location and size are the anchor for selectedControlLocation and for the temperature
		/// panel position.
		/// </summary>
		private System.Windows.Forms.Panel panel10;
		private System.Windows.Forms.Button selectEncoder_button;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button4;
		private System.Windows.Forms.Button encoderInitializationStart_button;
		/// <summary>
		/// Visible only in multi-encoder mode.
		/// </summary>
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.RadioButton multiEncoder_radioButton;
		private System.Windows.Forms.RadioButton singleEncoder_radioButton;
		/// <summary>
		/// Visible only in single-encoder mode, and holds the channel combo and the channel
		/// sub-panels.
		/// </summary>
		private System.Windows.Forms.Panel motorEncoderSelection_panel;
		private System.Windows.Forms.Panel channel4_panel;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBoxCallback subParaComboBoxCallback5;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button1;
		/// <summary>
		/// Bound to ENC_CH_Set (3057) subindex 2, MCon. Its index drives the channel handler.
		/// </summary>
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBoxCallback encoderChannel_subParaComboBoxCallback;
		private System.Windows.Forms.Panel channel2_panel;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBoxCallback subParaComboBoxCallback2;
		private System.Windows.Forms.Panel channel3_panel;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBoxCallback subParaComboBoxCallback3;
		private System.Windows.Forms.Panel channel1_panel;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBoxCallback subParaComboBoxCallback1;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Its background image shows one encoder in single mode and two in multi mode.
		/// </summary>
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label label1;
    }
}
