/*
 * Shows the drive's analog output voltages as three gauge instruments, and shows the third gauge
 * only when a hardware option parameter reads 13. The standard constructor finds the device and
 * its parameter set in the data model, then init builds the controls and checks the option once. A
 * one-second timer then repeats that check until the view shuts down and the timer is released.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;



namespace Vendor.DriveServiceTool.SO8.VisuFunctions
{
	/// <summary>
	/// IO-Status
	/// </summary>
	public class IoStateAnalogOutputs : SingedSimpleAppli
	{
		/// <summary>
		/// Set to null on view shutdown, and the tick handler then stops doing its check and
		/// restarting.
		/// </summary>
		private ITimerController ActivateAllowedTimer;

		public enum ParameterList : int
		{
			DV_HwOptionX12ID       = 53,
		}

		private IParaDevice device = null;
		private IParaSet paraSet = null;

		#region constructors

		/// <summary>
		/// Constructor for consistency check
		/// </summary>
		public IoStateAnalogOutputs()
			: base()
		{
			Guid = new Guid("977d346f-df0f-40d5-bfe1-fbcdae5be351");
			Description = "Instruments for analog outputs actual values";
			DesignedBy = "Jan Example";
			DesignedFor = "ServoOne";
			InitializeComponent();
		}

		/// <summary>
		/// Standard constructor
		/// </summary>
		/// <param name="group">root object of the device or task data model</param>
		public IoStateAnalogOutputs(IDmObject group)
			: base((IDmObject)group)
		{
			device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
			paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
			init();
		}

		/// <summary>
		/// args[0] names a child of the current project that serves as the data model group.
		/// </summary>
		public IoStateAnalogOutputs(String[] args)
			: this(BService.Instance.Project.ChildAt(args[0]))
		{
		}

		#endregion

		#region private functions

		/// <summary>
		/// InitializeComponent must come before CheckMIO, which reads the gauge fields.
		/// </summary>
		private void init()
		{
			InitializeComponent();
			ParaView = paraView1;
			paraView1.ParentControl = this;
			paraView1.AfterShutDown += paraView1_AfterShutDown;
			CheckMIO();
			this.ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
			this.ActivateAllowedTimer.Start();
		}

		private void paraView1_AfterShutDown(IParaView view)
		{
			if (ActivateAllowedTimer != null)
			{
				ActivateAllowedTimer.Close();
				ActivateAllowedTimer = null;
			}
		}

		private void CheckMIO()
		{
			// Skips the check while the designer controls are not yet created.
			if (paraVoltage11 == null)
				return;
			try
			{
				// For example, a reading of 13 shows the gauge bound to parameter 2735 and any
				// other value hides it; a failed read only adds a warning and leaves visibility as
				// it was.
				if (paraSet.Parameter((uint)ParameterList.DV_HwOptionX12ID)[0].AsInt == 13)
					paraVoltage13.Visible = true;
				else
					paraVoltage13.Visible = false;
			}
			catch (Exception exc)
			{
				BService.Instance.MessageCollection.AddWarning(exc);
			}

		}

		private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
		{
			if (ActivateAllowedTimer == null)
				return;
			// A false result from Stop skips this tick.
			if (!ActivateAllowedTimer.Stop())
				return;
			try
			{
				CheckMIO();
			}
			catch (Exception exc)
			{
				BService.Instance.ShowException(exc, this);
			}
			finally
			{
				// Restarts only if shutdown did not release the timer during the check.
				if (ActivateAllowedTimer != null)
				{
					ActivateAllowedTimer.Start();
				}
			}

		}


		#endregion

		#region designer code

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		private System.ComponentModel.IContainer components;
		private ParaView paraView1;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
		private ParaInstrumentsLibrary.ParaVoltage1 paraVoltage11;
		private ParaInstrumentsLibrary.ParaVoltage1 paraVoltage12;
		private ParaInstrumentsLibrary.ParaVoltage1 paraVoltage13;

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.paraVoltage11 = new Vendor.DriveServiceTool.ParaInstrumentsLibrary.ParaVoltage1();
			this.paraVoltage12 = new Vendor.DriveServiceTool.ParaInstrumentsLibrary.ParaVoltage1();
			this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
			this.paraVoltage13 = new Vendor.DriveServiceTool.ParaInstrumentsLibrary.ParaVoltage1();
			this.Content_panel.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// Content_panel
			// 
			this.Content_panel.Controls.Add(this.flowLayoutPanel1);
			this.Content_panel.Controls.Add(this.paraView1);
			this.Content_panel.Size = new System.Drawing.Size(456, 467);
			// 
			// paraView1
			// 
			this.paraView1.BackColor = System.Drawing.Color.Red;
			this.paraView1.LinkObject = null;
			this.paraView1.Location = new System.Drawing.Point(3, 3);
			this.paraView1.Name = "paraView1";
			this.paraView1.Size = new System.Drawing.Size(18, 16);
			this.paraView1.TabIndex = 0;
			this.paraView1.Visible = false;
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.AutoScroll = true;
			this.flowLayoutPanel1.Controls.Add(this.paraVoltage11);
			this.flowLayoutPanel1.Controls.Add(this.paraVoltage12);
			this.flowLayoutPanel1.Controls.Add(this.paraVoltage13);
			this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(456, 467);
			this.flowLayoutPanel1.TabIndex = 1;
			// 
			// paraVoltage11
			// 
			this.paraVoltage11.AlarmHighValue = 10D;
			this.paraVoltage11.AlarmLowValue = -10D;
			this.paraVoltage11.AlarmState = false;
			this.paraVoltage11.ErrorCheckEnabled = true;
			this.paraVoltage11.ErrorState = false;
			this.paraVoltage11.F1Enable = true;
			this.paraVoltage11.IdPara = "134";
			this.paraVoltage11.IdSubPara = "0";
			this.paraVoltage11.Location = new System.Drawing.Point(0, 0);
			this.paraVoltage11.Margin = new System.Windows.Forms.Padding(0);
			this.paraVoltage11.Maximum = 10D;
			this.paraVoltage11.Minimum = -10D;
			this.paraVoltage11.Name = "paraVoltage11";
			this.paraVoltage11.RangeState = Vendor.DriveServiceTool.IFrame.AlarmInstrumentRange.NONE;
			this.paraVoltage11.Size = new System.Drawing.Size(210, 210);
			this.paraVoltage11.Step = 5D;
			this.paraVoltage11.TabIndex = 0;
			this.paraVoltage11.Timer_ms = 300;
			this.paraVoltage11.ToolTipEnable = true;
			this.paraVoltage11.Unit = "V";
			this.paraVoltage11.VariableName = "OSA0";
			// 
			// paraVoltage12
			// 
			this.paraVoltage12.AlarmHighValue = 10D;
			this.paraVoltage12.AlarmLowValue = -10D;
			this.paraVoltage12.AlarmState = false;
			this.paraVoltage12.ErrorCheckEnabled = true;
			this.paraVoltage12.ErrorState = false;
			this.paraVoltage12.F1Enable = true;
			this.paraVoltage12.IdPara = "134";
			this.paraVoltage12.IdSubPara = "1";
			this.paraVoltage12.Location = new System.Drawing.Point(210, 0);
			this.paraVoltage12.Margin = new System.Windows.Forms.Padding(0);
			this.paraVoltage12.Maximum = 10D;
			this.paraVoltage12.Minimum = -10D;
			this.paraVoltage12.Name = "paraVoltage12";
			this.paraVoltage12.RangeState = Vendor.DriveServiceTool.IFrame.AlarmInstrumentRange.NONE;
			this.paraVoltage12.Size = new System.Drawing.Size(210, 210);
			this.paraVoltage12.Step = 5D;
			this.paraVoltage12.TabIndex = 0;
			this.paraVoltage12.Timer_ms = 300;
			this.paraVoltage12.ToolTipEnable = true;
			this.paraVoltage12.Unit = "V";
			this.paraVoltage12.VariableName = "OSA1";
			// 
			// timer_ActivateAllowedChecker
			// 
			this.timer_ActivateAllowedChecker.Interval = 1000;
			this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
			// 
			// paraVoltage13
			// 
			this.paraVoltage13.AlarmHighValue = 10D;
			this.paraVoltage13.AlarmLowValue = -10D;
			this.paraVoltage13.AlarmState = false;
			this.paraVoltage13.ErrorCheckEnabled = true;
			this.paraVoltage13.ErrorState = false;
			this.paraVoltage13.F1Enable = true;
			this.paraVoltage13.IdPara = "2735";
			this.paraVoltage13.IdSubPara = "0";
			this.paraVoltage13.Location = new System.Drawing.Point(0, 210);
			this.paraVoltage13.Margin = new System.Windows.Forms.Padding(0);
			this.paraVoltage13.Maximum = 10D;
			this.paraVoltage13.Minimum = -10D;
			this.paraVoltage13.Name = "paraVoltage13";
			this.paraVoltage13.RangeState = Vendor.DriveServiceTool.IFrame.AlarmInstrumentRange.NONE;
			this.paraVoltage13.Size = new System.Drawing.Size(210, 210);
			this.paraVoltage13.Step = 5D;
			this.paraVoltage13.TabIndex = 1;
			this.paraVoltage13.Timer_ms = 300;
			this.paraVoltage13.ToolTipEnable = true;
			this.paraVoltage13.Unit = "V";
			this.paraVoltage13.VariableName = "OEA02";
			// 
			// IoStateAnalogOutputs
			// 
			this.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			Description = "Instruments for analog outputs actual values";
			DesignedBy = "Jan Example";
			DesignedFor = "ServoOne";
			Docked = true;
			this.Guid = new System.Guid("977d346f-df0f-40d5-bfe1-fbcdae5be351");
			this.Name = "IoStateAnalogOutputs";
			this.Size = new System.Drawing.Size(456, 501);
			this.Content_panel.ResumeLayout(false);
			this.flowLayoutPanel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion
	}
}
