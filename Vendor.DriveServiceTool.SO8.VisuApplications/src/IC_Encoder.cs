/*
 * Provides the encoder entry mask. After construction resolves the parameter device and its first
 * parameter set, init starts a polled timer. Each tick enables the data-set button only while the
 * device's control menu is allowed and not locked. Clicking that button opens a selector over the
 * device's encoder-data directories and, on OK, hands the chosen set to encoderDataLoader1, with
 * the sub-parameter bound to subParaTextBox7 as the drive object. The timer controller is shared
 * by init, the tick handler and the view's AfterShutDown handler; that handler stops the
 * controller and clears it, so later ticks do nothing.
 */
using System;
using System.ComponentModel;
using C1.Win.C1FlexGrid;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.DataSet;
using Vendor.DriveServiceTool.DigitalScope;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.S08.VisuTools;

namespace Vendor.DriveServiceTool.SO8.VisuApplications
{
	public class IC_Encoder : SignedAppli
	{
		IParaDevice   paraDevice;
		IParaSet      paraSet;

		/// <summary>
		/// Wraps timer_ActivateAllowedChecker; it is null once the view has shut down, which both
		/// the tick and shutdown handlers test.
		/// </summary>
		ITimerController ActivateAllowedTimer;
		System.ComponentModel.IContainer components;
		System.Windows.Forms.Panel panel1;
		Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
		Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox7;
		System.Windows.Forms.Button button2;
		System.Windows.Forms.Label label1;
		Vendor.DriveServiceTool.Tools.EncoderDataLoader encoderDataLoader1;
		Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button1;
		System.Windows.Forms.Timer timer_ActivateAllowedChecker;

		#region "Constructor"

		public IC_Encoder() : base ()
		{
			
			Guid			= new Guid("af4a7a16-050a-4524-a136-ec5226e7c3fc");
			Description		= "Initial Commissioning encoder entry mask";
			DesignedBy		= "Alex Sample";
			DesignedFor		= "ServoOne";
			
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();			
		}
		

		public IC_Encoder (IDmObject group) : base(group)
		{
			paraDevice = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
			
			init();
		}

		public IC_Encoder (string [] args) : this (BService.Instance.Project.ChildAt(args[0]))
		{
		}

		private void init()
		{


			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();

			ParaView = paraView1;
			paraView1.ParentControl = this;
			// Subscribing here lets the timer stop when the view shuts down instead of continuing
			// to poll the device.
			paraView1.AfterShutDown += paraView1_AfterShutDown; 
			
			paraSet            = paraDevice.SearchFirst(typeof(IParaSet)) as IParaSet;

			// The controller wraps the designer timer, so InitializeComponent must already have
			// created it; Start begins polling every 500 ms.
			ActivateAllowedTimer           = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
			ActivateAllowedTimer.Start();
		}
		#endregion

		#region "Eventhandler of the duty object"

		private void paraView1_AfterShutDown (IParaView view)
		{
			// The null check makes a repeated shutdown notification harmless.
			if (ActivateAllowedTimer != null)
			{
				ActivateAllowedTimer.Stop();
				ActivateAllowedTimer       = null;
			}
		}
		#endregion

		#region "Handler of 'this'"

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			
			base.Dispose( disposing );
		}
		
		#endregion

		#region "Handler of controls"
		private void button2_Click(object sender, System.EventArgs e)
		{
			using (Form_DataSetSelector dlg = new Form_DataSetSelector())
			{
			dlg._FileExtension = "DmDvAdj";
			// The directory list is chosen by the Id of the parameter device found by searching
			// backward from LinkObject.
			dlg._Directories   = BService.Instance.Directories.DirEncoderData(LinkObject.SearchBackward<IParaDevice>().Id);
			dlg.DataType       = Form_DataSetSelector.DataSetDataType.ENCODER_DATA;
			dlg.Scan();
			// Cancelling leaves encoderDataLoader1 untouched, and the using block still disposes
			// the dialog.
			if (dlg.ShowDialog(this.FindForm()) != DialogResult.OK) return;

			// The loader targets whichever sub-parameter subParaTextBox7 is bound to at the moment
			// of the click.
			encoderDataLoader1.AnyDriveObject = subParaTextBox7.SubPara;
			encoderDataLoader1.LoadEncoderData(dlg._SelectedDataSet);
			}
		}
		
		private void SetPanelAndButtons()
		{
			// The first sub-parameter of parameter 520 is read as a double and rounded by
			// Convert.ToInt32; for example, 2.0 gives 2, which binds parameter 564.
			int ctrlmode = Convert.ToInt32(paraSet.Parameter(520)[0].DirectAsDouble);
			switch(ctrlmode)
			{
				case 1:
					subParaTextBox7.SubPara = paraSet.Parameter(555)[0];
					break;
				case 2:
					subParaTextBox7.SubPara = paraSet.Parameter(564)[0];
					break;
				case 3:
					subParaTextBox7.SubPara = paraSet.Parameter(580)[0];
					break;
				// Mode 0 keeps the current binding, and any value outside 0 to 3 falls back to
				// parameter 564, the same as mode 2.
				case 0:
					break;
				default:
					subParaTextBox7.SubPara = paraSet.Parameter(564)[0];
					break;
			}
		}
		#endregion

		#region "Handler of timers"

		private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
		{
			// Stopping first keeps the timer from ticking again while the check or an exception
			// dialog runs. The tick is ignored if Stop returns false or if shutdown has already
			// cleared the controller.
			if (ActivateAllowedTimer == null || ActivateAllowedTimer.Stop() == false) return;
			try
			{
				// A locked menu disables the button even when control is otherwise allowed.
				bool IsControlAllowed = !paraDevice.ControlMenuLocked && paraDevice.ControlMenuAllowed;
				button2.Enabled = IsControlAllowed;
			}
			catch (Exception exc)
			{
				BService.Instance.ShowException(exc, this);
			}
			finally
			{
			 // Restarting in finally keeps polling alive after an exception, unless shutdown
			 // cleared the controller in the meantime.
			 if (ActivateAllowedTimer != null) ActivateAllowedTimer.Start();
			}
		}
		#endregion

		#region "Component Designer generated code"

		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IC_Encoder));
			this.panel1 = new System.Windows.Forms.Panel();
			this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.label1 = new System.Windows.Forms.Label();
			this.subParaTextBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
			this.button2 = new System.Windows.Forms.Button();
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.encoderDataLoader1 = new Vendor.DriveServiceTool.Tools.EncoderDataLoader(this.components);
			this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Controls.Add(this.callParaAppli_Button1);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.subParaTextBox7);
			this.panel1.Controls.Add(this.button2);
			this.panel1.Controls.Add(this.paraView1);
			this.panel1.Name = "panel1";
			// 
			// callParaAppli_Button1
			// 
			this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
			this.callParaAppli_Button1.Guid = "478ef661-20c2-4ff4-a405-3186a1eaa4cf";
			this.callParaAppli_Button1.Name = "callParaAppli_Button1";
			// 
			// label1
			// 
			this.label1.AutoEllipsis = true;
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// subParaTextBox7
			// 
			this.subParaTextBox7.F1Enable = true;
			this.subParaTextBox7.IdPara = "564";
			this.subParaTextBox7.IdSubPara = "0";
			this.subParaTextBox7.IsAutoTestModeActive = false;
			resources.ApplyResources(this.subParaTextBox7, "subParaTextBox7");
			this.subParaTextBox7.Name = "subParaTextBox7";
			this.subParaTextBox7.ToolTipEnable = true;
			// 
			// button2
			// 
			this.button2.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.button2, "button2");
			this.button2.Name = "button2";
			this.button2.UseVisualStyleBackColor = false;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// paraView1
			// 
			this.paraView1.BackColor = System.Drawing.Color.Red;
			this.paraView1.LinkObject = null;
			resources.ApplyResources(this.paraView1, "paraView1");
			this.paraView1.Name = "paraView1";
			// 
			// encoderDataLoader1
			// 
			this.encoderDataLoader1.AnyDriveObject = null;
			this.encoderDataLoader1.Directory = new string[0];
			// 
			// timer_ActivateAllowedChecker
			// 
			this.timer_ActivateAllowedChecker.Interval = 500;
			this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
			// 
			// IC_Encoder
			// 
			this.Controls.Add(this.panel1);
			this.Description = "Initial Commissioning encoder entry mask";
			this.DesignedBy = "Alex Sample";
			this.DesignedFor = "ServoOne";
			this.Guid = new System.Guid("af4a7a16-050a-4524-a136-ec5226e7c3fc");
			this.Name = "IC_Encoder";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.panel1, 0);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

	}
}
